/*
 * Municipal area of object type 75003 that adds a municipality key (GKZ) and an area value (GFL)
 * to AX_Gebiet. AnalyseXML keeps each of these as a typed property and also registers it in
 * _AlleAttribute. Any other element goes to the base handling. Write_XML wraps the base output in
 * an element that carries the gml:id, then appends the two attributes when they are present.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Kommunales Gebiet (Objektart 75003) mit Gemeindekennzeichen und Gemeindefläche. </summary>
    public sealed class AX_KommunalesGebiet : AX_Gebiet
    {
        public AX_Gemeindekennzeichen gemeindekennzeichen { get; set; }
        public IFM_NAS_RealAttribut gemeindeflaeche { get; set; }

        public AX_KommunalesGebiet() : this(true)
        {
        }

        public AX_KommunalesGebiet(bool leer) : base(leer)
        {
        }

        public AX_KommunalesGebiet(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_KommunalesGebiet", xmlR);
        }

        public override string Objektart { get { return "75003"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gemeindekennzeichen":
                    gemeindekennzeichen = new AX_Gemeindekennzeichen(xmlR, "GKZ");
                    // The attribute is kept both in the typed property and in the shared attribute
                    // collection, so code that walks _AlleAttribute sees it too.
                    _AlleAttribute.Add(gemeindekennzeichen);
                    break;
                case "gemeindeflaeche":
                    // The real-valued area comes from the gml_Object factory rather than from a
                    // constructor of this file.
                    gemeindeflaeche = gml_Object.GetFM_NAS_RealAttribut(xmlR, "GFL");
                    _AlleAttribute.Add(gemeindeflaeche);
                    break;
                default:
                    // Every element name other than the two above falls through to AX_Gebiet, so
                    // elements it handles keep being read.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> AX_Gebiet schreibt seinen Inhalt eine Stufe tiefer; die eigenen Attribute folgen auf derselben Stufe. </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_KommunalesGebiet gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // Both attributes stay null unless their element was read, so each is written only
            // when present.
            if (gemeindekennzeichen != null)
                gemeindekennzeichen.Write_XML(xml_out, tabs + "\t");
            if (gemeindeflaeche != null)
                gemeindeflaeche.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_KommunalesGebiet>");
        }
    }
}
