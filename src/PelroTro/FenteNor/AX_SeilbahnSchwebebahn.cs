/*
 * Represents a cable car or suspension railway, object type 53005, with a category key and an
 * optional name, read from and written back to NAS XML. AnalyseXML sets the category key on the
 * object created in every constructor and builds the name only when its element appears; other
 * elements go to the base class. The category chooses line and symbol signatures, while labels
 * carry only the name.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_SeilbahnSchwebebahn : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Created by Initialize in every constructor; reading only sets its key.
        /// </summary>
        public AX_Bahnkategorie_SeilbahnSchwebebahn bahnkategorie { get; set; }
        /// <summary>
        /// Null until a "name" element is read, so output and labels check it before use.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        #region Konstruktoren
        public AX_SeilbahnSchwebebahn()
            : this(true)
        { }
        public AX_SeilbahnSchwebebahn(bool leer)
            : base(leer)
        { Initialize(); }
        private void Initialize()
        {
            bahnkategorie = new AX_Bahnkategorie_SeilbahnSchwebebahn();
        }
        public AX_SeilbahnSchwebebahn(XmlReader xmlR)
            : this(false)
        { ReadXmlNodes("AX_SeilbahnSchwebebahn", xmlR); }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // The category is also registered in _AlleAttribute, just like the name on the
                // next line.
                case "bahnkategorie": bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(bahnkategorie); break;
                case "name": name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM"); _AlleAttribute.Add(name); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }
        #endregion

        #region Objektartabhängig
        public override string Objektart { get { return "53005"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string result = base.LayerRing;
                // Example: a valid key 2500 appends "_2500_" and the description in its layer-name
                // form.
                if (bahnkategorie.Valid) result += "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername;
                return result;
            }
        }
        // für andere Signaturzuweisungen - Pos_...
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_SeilbahnSchwebebahn gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            bahnkategorie.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_SeilbahnSchwebebahn>");
        }
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern posNummern = new SOLDEVAN_SignaturNummern();
                if (bahnkategorie.Valid) switch (bahnkategorie.Schlüssel)
                    {
                        case "2100":
                        case "2200":
                            posNummern.LinienSignaturName = "2001";
                            posNummern.LinenSymbolName = "3642";
                            posNummern.PositionierungsregelSymboleAnLinien = "2004";
                            break;
                        case "2300":
                        case "2400":
                            posNummern.LinienSignaturName = "2001";
                            posNummern.LinenSymbolName = "3643";
                            posNummern.PositionierungsregelSymboleAnLinien = "2004";
                            break;
                        // All cases share line signature 2001, and only this one uses positioning
                        // rule 2005.
                        case "2500":
                            posNummern.LinienSignaturName = "2001";
                            posNummern.LinenSymbolName = "3644";
                            posNummern.PositionierungsregelSymboleAnLinien = "2005";
                            break;
                        case "2600":
                            posNummern.LinienSignaturName = "2001";
                            posNummern.LinenSymbolName = "3645";
                            posNummern.PositionierungsregelSymboleAnLinien = "2004";
                            break;
                    }
                return posNummern;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // No point signature is ever assigned; an empty object is returned for every request.
            return new PPO_Signatur();
        }
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();
            // Set before the switch, so every branch, including unknown requests, returns
            // signature 4107.
            pto.Signatur = "4107";
            switch (art)
            {
                case "NAM": if (name != null) pto.Schriftinhalt = name.Text; break;
                // Free text gets only the signature, with an empty text, and unlike unknown
                // requests it is not reported.
                case "FreierText":
                    break;
                // Any request other than "NAM" or "FreierText" is passed to ReportGetPtosignatur.
                default: ReportGetPtosignatur(art, pto); break;
            }
            return pto;
        }
        #endregion Objektartabhängig
    }
}
