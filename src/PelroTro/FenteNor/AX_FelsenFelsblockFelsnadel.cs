using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Freistehende Felsformation von geringer Fläche (Felsblock, Felsnadel) oder herausragende einzelne Felsen und Felsformationen innerhalb der Steilböschung einer Riffkante
    /// </summary>
    public sealed class AX_FelsenFelsblockFelsnadel : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_FelsenFelsblockFelsnadel
    {
        /// <summary>
        /// Eigenschaft objekthoehe
        /// </summary>
        public IFM_NAS_RealAttribut objekthoehe { get; set; }
        /// <summary>
        /// Eigenschaft name
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Struktur qualitaetsangaben
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        /// <summary>
        /// Erzeugt ein neues Objekt AX_FelsenFelsblockFelsnadel.
        /// </summary>
        public AX_FelsenFelsblockFelsnadel() : this(true) { }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_FelsenFelsblockFelsnadel.
        /// </summary>
        /// <param name="leer">für selber, wenn false, für entfernen, wenn true</param>
        public AX_FelsenFelsblockFelsnadel(bool leer) : base(leer) { }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_FelsenFelsblockFelsnadel.
        /// </summary>
        /// <param name="xmlR">enthält die Daten des Objektes. Der Cursor muss auf dem Start-Element stehen.</param>
        public AX_FelsenFelsblockFelsnadel(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_FelsenFelsblockFelsnadel", xmlR); }

        /// <summary>
        /// Analyse von XmlR
        /// </summary>
        /// <param name="xmlR">Inhalt des Objektes. Der Cursor muss auf dem Element stehen.</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Each known child is stored in its property and also added to _AlleAttribute. A
            // repeated element overwrites the property but adds a second entry to the list.
            // Unknown names go to the base class.
            switch (xmlR.LocalName)
            {
                case "objekthoehe":
                    // Objekthöhe is read here under the short key "HHP". AX_DammWallDeich reads
                    // its objekthoehe under "HHO".
                    objekthoehe = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHP");
                    _AlleAttribute.Add(objekthoehe);
                    break;
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR); break;
            }
        }

        /// <summary>
        /// Bestimmung der Objektart. Der Wert ist in Kapitel 13.2. des NAS beschrieben.
        /// </summary>
        public override string Objektart => "61006";

        /// <summary>
        /// Objektname im Model
        /// </summary>
        public override string Objekt_Kurzbezeichnung => "";

        /// <summary>
        /// Ausgabe als XML
        /// </summary>
        /// <param name="xml_out">Ausgabeobjekt</param>
        /// <param name="tabs">###</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The base content is written first, inside the opening tag. Attributes that are null
            // are left out.
            xml_out.AppendLine("<adv:AX_FelsenFelsblockFelsnadel gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (objekthoehe != null) objekthoehe.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_FelsenFelsblockFelsnadel>");
        }
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // The cast to IAX_FelsenFelsblockFelsnadel fixes at compile time which Visit overload
            // is called. Without it the visitor would get the overload chosen for the concrete
            // class type.
            visitor.Visit((IAX_FelsenFelsblockFelsnadel)this);
        }
				public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // Point signature 3627 is the monochrome base named above. Line symbols 3634 are
                // placed by rule 2026. The area signature 1551 goes with area rule 1104. No
                // LinienSignaturName is set.
                SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();

                //AX_FelsenFelsblockFelsnadel hat als Layergruppe 1104 - Basis für Layerselektion Linie: 3558 
                //bzw. Basis für Darstellung im Monochrom-Layerset: 3627
                ret.PunktSignaturName = "3627";

                //3634 als eigenes Punkt-Layer für die Darstellung der Mini-Bergstriche; Layergruppe 1105
                ret.LinenSymbolName = "3634";
                ret.PositionierungsregelSymboleAnLinien = "2026";

                //AX_FelsenFelsblockFelsnadel ist zugleich eine Polygon-Geometrie (1104): 1551
                ret.FlächenSignaturName = "1551";

                //AX_FelsenFelsblockFelsnadel hat als Layergruppe 1104 - Hat das Objekt eine polygonhafte Geometrie: 1104
                ret.PositionierungsregelFläche = "1104";

                return ret;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // ppoart is ignored. The result always matches PunktSignaturName, so both must change
            // together.
            PPO_Signatur ret = new PPO_Signatur()
            {
                Signatur = "3627"
            };
            return ret;
        }

        /// <summary>
        /// Bildet den FOLGE-Block BP_PTO-Block
        /// </summary>
        /// <param name="art">### </param>
        /// <returns>Reportwert</returns>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // 4070 is the default for every art. Only "NAM" with a name present switches to 4118
            // and carries the name text. "NAM" without a name keeps 4070 and no text. "FreierText"
            // sets the same 4070 again.
            PTO_Signatur ret = new PTO_Signatur();
            ret.Signatur = "4070";
            switch (art)
            {
                case "FreierText":
                    ret.Signatur = "4070";
                    break;
                case "NAM":
                    if (name != null)
                    {
                        ret.Signatur = "4118";
                        ret.Schriftinhalt = name.Text;
                    }
                    break;
                default: base.ReportGetPtosignatur(art, ret); break;
            }
            return ret;
        }
    }
}
