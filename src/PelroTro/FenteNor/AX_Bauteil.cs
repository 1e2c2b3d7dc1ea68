/*
 * Models one building part: it reads its attributes from NAS XML, writes them back as an
 * AX_Bauteil element and supplies the text for its map signature. The XmlReader constructor hands
 * the element to ReadXmlNodes. AnalyseXML fills the five attributes it knows, registers each in
 * _AlleAttribute and passes every other element to the base class. Write_XML emits the base
 * content first, then the attributes in a fixed order, whatever order they were read in.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Bauteil eines Gebäudes (Objektart 31002): Bauart, Lage zur Erdoberfläche, Geschosse und Dachform. </summary>
    public sealed class AX_Bauteil : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_Bauteil
    {
        public AX_Bauart_Bauteil bauart { get; set; }
        public AX_LageZurErdoberflaeche_Bauteil lageZurErdoberflaeche { get; set; }
        public IFM_NAS_IntegerAttribut anzahlDerOberirdischenGeschosse { get; set; }
        public IFM_NAS_IntegerAttribut anzahlDerUnterirdischenGeschosse { get; set; }
        public AX_Dachform dachform { get; set; }

        public AX_Bauteil() : this(true)
        {
        }

        /// <summary>
        /// The three key-list attributes are created here on every construction path, including the
        /// reader one. AnalyseXML therefore only sets their Schlüssel, and Write_XML writes them
        /// without a null check. The two storey counts stay null until their elements are read.
        /// </summary>
        public AX_Bauteil(bool leer) : base(leer)
        {
            bauart = new AX_Bauart_Bauteil();
            lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_Bauteil();
            dachform = new AX_Dachform();
        }

        public AX_Bauteil(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Bauteil", xmlR);
        }

        public override string Objektart { get { return "31002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // An element that appears twice overwrites the property but is added to _AlleAttribute
            // a second time.
            switch (xmlR.LocalName)
            {
                case "bauart":
                    bauart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bauart);
                    break;
                case "lageZurErdoberflaeche":
                    lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(lageZurErdoberflaeche);
                    break;
                case "anzahlDerOberirdischenGeschosse":
                    anzahlDerOberirdischenGeschosse = gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "AOG");
                    _AlleAttribute.Add(anzahlDerOberirdischenGeschosse);
                    break;
                case "anzahlDerUnterirdischenGeschosse":
                    anzahlDerUnterirdischenGeschosse = gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "AUG");
                    _AlleAttribute.Add(anzahlDerUnterirdischenGeschosse);
                    break;
                case "dachform":
                    dachform.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(dachform);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Bauteil gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            bauart.Write_XML(xml_out, tabs + "\t");
            lageZurErdoberflaeche.Write_XML(xml_out, tabs + "\t");
            // The storey counts are optional and are left out of the output when the source had no
            // such element.
            if (anzahlDerOberirdischenGeschosse != null)
                anzahlDerOberirdischenGeschosse.Write_XML(xml_out, tabs + "\t");
            if (anzahlDerUnterirdischenGeschosse != null)
                anzahlDerUnterirdischenGeschosse.Write_XML(xml_out, tabs + "\t");
            dachform.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Bauteil>");
        }

        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // The cast selects the visitor's overload for IAX_Bauteil rather than one for a base
            // type.
            visitor.Visit((IAX_Bauteil)this);
        }

        /// <summary>
        /// BAT_SCHL (der Text, den ExportierePTOVisitor anlegt) zeigt den Schlüssel der Bauart in
        /// 4070, z. B. "BAT 2100", wie BWF_SCHL der Bauwerke.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Signatur is 4070 for every art. Only BAT_SCHL fills Schriftinhalt, giving "BAT ???"
            // when bauart has no key. Any other art is reported and returned with Schriftinhalt
            // left at its default.
            PTO_Signatur signatur = default(PTO_Signatur);
            signatur.Signatur = "4070";
            if (art == "BAT_SCHL")
                signatur.Schriftinhalt = bauart.IsSchlüssel ? "BAT " + bauart.Schlüssel : "BAT ???";
            else
                ReportGetPtosignatur(art, signatur);
            return signatur;
        }
    }
}
