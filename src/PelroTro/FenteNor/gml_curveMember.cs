/*
 * Wraps the content of one curveMember element, which is either a curve or a composite curve. A
 * Curve child becomes gml_Curve and a LineString child becomes gml_PositionLineString, and both
 * are kept in the Curve slot. A CompositeCurve child goes to its own slot. Shifting, the bounding
 * box and writing each treat both slots as optional, so a member with neither slot set gives an
 * empty box and an empty curveMember element.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    //
    //<gml:curveMember>
    //  <gml:Curve gml:id="gml296038277">
    //      <gml:segments>
    //          <gml:LineStringSegment>
    //              <gml:pos>754999.595 5689608.896</gml:pos>
    //              <gml:pos>755009.200 5689606.499</gml:pos>
    //              <gml:pos>755019.341 5689600.887</gml:pos>
    //              <gml:pos>755025.960 5689586.228</gml:pos>
    //              <gml:pos>755027.748 5689555.226</gml:pos>
    //              <gml:pos>755021.712 5689520.631</gml:pos>
    //          </gml:LineStringSegment>
    //      </gml:segments>
    //  </gml:Curve>
    //</gml:curveMember>

    public class gml_curveMember: FM_AA_XmlBase,Igml_curveMember
    {
        /// <summary>
        /// Either slot may be null; if both children are present, both are kept and every method
        /// below processes both.
        /// </summary>
        private Igml_Curve _Curve ;
        private Igml_CompositeCurve _CompositeCurve ;

        public Igml_Curve Curve
        {
            set { this._Curve = value; }
            get { return this._Curve; }
        }

        public Igml_CompositeCurve CompositeCurve
        {
            get { return this._CompositeCurve; }
        }

        /// <summary>
        /// Leaves both slots null; Curve can be assigned through its setter, while CompositeCurve
        /// is filled only by parsing.
        /// </summary>
        internal gml_curveMember()
        {
        }

        public gml_curveMember(XmlReader xmlR)
        {
            ReadXmlNodes("curveMember", xmlR);
        }

        // gmlcurveMember
        /// <summary>
        /// Analysiert die enthaltenen Tags.
        /// </summary>
        /// <param name="xmlR">XmlLeser</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Curve":
                    this._Curve = new gml_Curve(xmlR);
                    break;

                case "CompositeCurve":
                    this._CompositeCurve = new gml_CompositeCurve(xmlR);
                    break;

                case "LineString":
                    // A plain LineString is stored as the curve, so later code reaches it through
                    // Igml_Curve just like a parsed Curve.
                    this._Curve = new gml_PositionLineString(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region Implement KlassenMember
        public void Schieben(double deltaR)
        {
            if (_Curve != null)
            {
                this._Curve.Schieben(deltaR);
            }
            if (_CompositeCurve != null)
                this._CompositeCurve.Schieben(deltaR);
        }
        #endregion

        #region Interface Igml_ Elemente
        #endregion Interface Igml_ Elemente

        public ISimpleBoundingBox BoundingBox
        {
            get
            {
                // Starts empty and grows by the box of each slot that is set.
                ISimpleBoundingBox bbox = new SimpleBoundingBox();
                if (_Curve != null)
                {
                    bbox.Extend(_Curve.BoundingBox);
                }
                if (_CompositeCurve != null)
                {
                    bbox.Extend(_CompositeCurve.BoundingBox);
                }
                return bbox;
            }
        }

        /// <summary>
        /// Schreibt einen gml_CurveMember Knote.
        /// </summary>
        /// <param name="xml_out"></param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:curveMember>");
            // Curve is written before CompositeCurve, so a member holding both is written with two
            // children.
            if (this._Curve != null)
            {
                this._Curve.Write_XML(xml_out, tabs + "\t");
            }
            if (this._CompositeCurve != null)
            {
                this._CompositeCurve.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:curveMember>");
        }

    }
}
