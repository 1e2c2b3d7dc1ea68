using System.Collections.Generic;
using System.Xml;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Gruppe un̈er<gml:interior;
    /// </summary>
   internal class gml_Interiors : List<gml_interior>
    {
    }


    /// <summary>
    /// Innere Berandungen eines Polygons
    /// </summary>
    /// <!--
    ///		<gml:interior>
    ///				<gml:Ring srsName="urn:adv:crs:DE_DHDN_3GK3_NHN" >
    ///					<gml:curveMember>
    ///						<gml:Curve gml:id="gml188891879">
    ///							<gml:segments>
    ///								<gml:LineStringSegment>
    ///									<gml:pos>531117.316 5941090.422</gml:pos>
    ///									<gml:pos>531155.937 5941148.282</gml:pos>
    ///									<gml:pos>531115.299 5941090.574</gml:pos>
    ///								</gml:LineStringSegment>
    ///							</gml:segments>		
    ///						</gml:Curve>
    ///					</gml:curveMember>
    ///				</gml:Ring>
    ///		</gml:interior>
    ///	-->
    internal class gml_interior : gml_exterior
    {
        /// <summary>
        /// Reuses the exterior logic under the element name "interior".
        /// </summary>
        public gml_interior() : base("interior")
        {
        }

        public gml_interior(XmlReader xmlR)
            :this ()
        {
            // Reads here instead of through the base XmlReader constructor, because that
            // constructor would read with the element name "exterior".
            this.ReadXmlNodes("interior", xmlR);
        }
    }
}
