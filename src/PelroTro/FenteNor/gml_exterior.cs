/*
 * Represents a polygon boundary that holds a LinearRing or a Ring. It is written under the element
 * name in ElementName, which is 'exterior' unless a subclass such as gml_interior passes another
 * name. The geometry list, polygon, shift and XML output each treat both children as optional.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Äußere Berandung eines Polygons
    /// </summary>
    internal class gml_exterior : FM_AA_XmlBase
    {
        /// <summary>
        /// Passed to ReadXmlNodes when parsing and used for the written start and end tags.
        /// </summary>
        private string ElementName = "exterior";
        private gml_Ring _Ring;
        public gml_LinearRing LinearRing;

        public gml_Ring Ring
        { get { return _Ring; } }



        public gml_exterior(string elementName)
        {
            this.ElementName = elementName;
        }
        public gml_exterior()
            :this("exterior")
        { }


        public gml_exterior(SimplePolygon exterior)
            : this()
        {
            this._Ring = new gml_Ring(exterior);
        }

        /// <summary>
        /// Chaining to this() fixes the name as 'exterior' before parsing; gml_interior reads with
        /// 'interior' through its own constructors.
        /// </summary>
        public gml_exterior(XmlReader xmlR)
            : this()
        {

            this.ReadXmlNodes(ElementName, xmlR);

        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            // Children other than LinearRing and Ring are not passed to the base handler.
            switch (xmlR.LocalName)
            {
                case "LinearRing":
                    this.LinearRing = new gml_LinearRing(xmlR);
                    break;

                case "Ring":
                    this._Ring = new gml_Ring(xmlR);
                    break;
            }
        }

        internal void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            if (this.LinearRing != null)
            {
                simpleGeometryList.Add(this.LinearRing.GetSimpleLineString());
            }
            if (this.Ring != null)
            {
                this.Ring.FillGeometryList(simpleGeometryList);
            }
        }

        public ISimplePolygon GetPolygon()
        {
            // If both rings are set, the Ring's polygon replaces the LinearRing's; with neither
            // set, an empty polygon is returned.
            ISimplePolygon polygon = new SimplePolygon();
            if (LinearRing != null)
            {
                polygon = LinearRing.GetPolygon();
            }
            if (Ring != null)
            {
                polygon = Ring.GetPolygon();
            }
            return polygon;
        }

        internal void Schieben(double deltaR)
        {
            if (LinearRing != null)
            {
                LinearRing.Schieben(deltaR);
            }
            if (Ring != null)
            {
                Ring.Schieben(deltaR);
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + ElementName + ">");
            // Ring is written before LinearRing.
            if (this.Ring != null)
            {
                this.Ring.Write_XML(xml_out, tabs + "\t");
            }
            if (this.LinearRing != null)
            {
                this.LinearRing.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + ElementName + ">");
        }


    }
}
