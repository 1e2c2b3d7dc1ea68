/*
 * Represents a line feature, object type 51005, with a function key and an optional voltage level,
 * and maps it to layer names and drawing signatures. AnalyseXML picks elements by local name:
 * "bauwerksfunktion" and "spannungsebene" fill the two members, and anything else goes to the base
 * class. The function key drives the layer name, the position signatures and the point signature,
 * while label text comes from the function's description or from the voltage level.
 * bauwerksfunktion is created in every constructor, so the other members read its Valid flag
 * without a null check.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Leitung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {

        /// <summary>
        /// Created by Initialize in every constructor; reading only sets its key.
        /// </summary>
        public AX_Bauwerksfunktion_Leitung bauwerksfunktion { get; set; }
        /// <summary>
        /// Kept as plain text with no code list; null means the element was never read and keeps it
        /// out of both the XML output and the label.
        /// </summary>
        public string spannungsebene { get; set; } //  AA_Spannungsebene (optional)

        #region Konstruktoren
        public AX_Leitung()
            : this(true)
        { }
        /// <summary>
        /// The leer flag is only passed on to the base class; Initialize runs in either case.
        /// </summary>
        public AX_Leitung(bool leer)
            : base(leer)
        { Initialize(); }
        private void Initialize()
        {
            bauwerksfunktion = new AX_Bauwerksfunktion_Leitung();
        }
        public AX_Leitung(XmlReader xmlR)
            : this(false)
        { ReadXmlNodes("AX_Leitung", xmlR); }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // The key is set on the existing object so it keeps its shared code list, and the
                // attribute is also registered in _AlleAttribute, which spannungsebene is not.
                case "bauwerksfunktion": bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(bauwerksfunktion); break;
                case "spannungsebene": spannungsebene = xmlR.ReadElementContentAsString(); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }
        #endregion

        #region Objektartabhängig
        public override string Objektart { get { return "51005"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                // Example: a valid key 1110 appends "_1110_" and the description in its layer-name
                // form; a key that is not Valid leaves the base name unchanged.
                string result = base.LayerRing;
                if (bauwerksfunktion.Valid)
                    result += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
                return result;
            }
        }
        // für andere Signaturzuweisungen - Pos_...
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The tags for this object wrap the base class content, followed by the function key
            // and then the optional voltage level.
            xml_out.AppendLine("<adv:AX_Leitung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            bauwerksfunktion.Write_XML(xml_out, tabs);
            if (spannungsebene != null) xml_out.AppendLine("\t<adv:spannungsebene>" + spannungsebene + "</adv:spannungsebene>");
            xml_out.AppendLine("</adv:AX_Leitung>");
        }

        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur lposs = new LPO_Signatur();
            // Only the request "Pfeil" gets signature 2004; any other art returns an empty
            // signature object.
            if (art == "Pfeil")
            {
                lposs.Signatur = "2004";
            }
            return lposs;
        }
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern posNummern = new SOLDEVAN_SignaturNummern();
                string schlüssel;
                // A key that is not Valid is replaced by "0000", which matches no case and so
                // falls to the default branch.
                if (bauwerksfunktion.Valid)
                    schlüssel = bauwerksfunktion.Schlüssel;
                else schlüssel = "0000";
                switch (schlüssel)
                {
                    case "1110":
                        posNummern.LinienSignaturName = "2524"; // Ausgabe B
                        posNummern.PunktSignaturName = "3521"; // Ausgabe B
                        posNummern.LinenSymbolName = "3521"; // Ausgabe B
                        posNummern.PositionierungsregelSymboleAnLinien = "2028"; // Ausgabe B
                        break;
                    case "1111":
                        posNummern.LinienSignaturName = "2523"; // Ausgabe B
                        break;
                    // Also reached for valid keys other than 1110 and 1111; this is the only
                    // branch that sets an area signature.
                    default: // Leitung  meinetwegen auch unterirdische Leitung
                        posNummern.FlächenSignaturName = "1410";
                        posNummern.LinienSignaturName = "2518"; // Ausgabe B
                        break;
                }
                return posNummern;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ppo = new PPO_Signatur();
            switch (art)
            {
                // Point signature 3521 is returned only for art "BWF" with a valid key 1110, the
                // same point signature PosSignatur sets for that key.
                case "BWF": if (bauwerksfunktion.Valid) switch (bauwerksfunktion.Schlüssel) {
                            case "1110":
                                ppo.Signatur = "3521";
                                break;
                        } break;
                default:
                    break;
            }
            return ppo;
        }
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();
            switch (art)
            {
                case "BWF":
                    pto.Signatur = "4100";
                    // The description is taken from the attribute found by the short name "BWF"
                    // rather than from bauwerksfunktion itself, so the text stays empty when that
                    // lookup returns null.
                    FM_NAS_SchlüsselWerte s = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("BWF");
                    if (s != null) pto.Schriftinhalt = s.Beschreibung;
                    break;
                case "SPG":
                    pto.Signatur = "4070";
                    // Example: spannungsebene "110" gives the text "110 KV"; without the element
                    // the signature is set but the text stays empty.
                    if (spannungsebene != null) pto.Schriftinhalt = spannungsebene + " KV";
                    break;
                // Unknown requests still get signature 4070 before being passed to
                // ReportGetPtosignatur.
                default: pto.Signatur = "4070"; ReportGetPtosignatur(art, pto);
                    break;
            }
            return pto;

        }

        #endregion Objektartabhängig
    }
}
