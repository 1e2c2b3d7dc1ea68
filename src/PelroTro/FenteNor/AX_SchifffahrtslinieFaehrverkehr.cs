/*
 * Represents a shipping or ferry line, object type 57002, with its kind (art) and an optional
 * name. Parsing, XML output and the layer name follow the pattern of the other features here: the
 * kind key is set on an object created in every constructor, while name stays null until its
 * element is read. The kind key chooses the line and lettering signatures, and the label text
 * comes from a fixed word per ferry kind, from the name, or from the kind's description.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_SchifffahrtslinieFaehrverkehr : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public AX_Art_SchifffahrtslinieFaehrverkehr art { get; set; }
        /// <summary>
        /// Null until a "name" element is read; every member that uses it checks for null first.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        #region Konstruktoren
        public AX_SchifffahrtslinieFaehrverkehr()
            : this(true)
        { }
        public AX_SchifffahrtslinieFaehrverkehr(bool leer)
            : base(leer)
        { Initialize(); }
        private void Initialize()
        {
            art = new AX_Art_SchifffahrtslinieFaehrverkehr();
        }
        public AX_SchifffahrtslinieFaehrverkehr(XmlReader xmlR)
            : this(false)
        { ReadXmlNodes("AX_SchifffahrtslinieFaehrverkehr", xmlR); }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art": art.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(art); break;
                // The name is built with the short name "NAM", the same string GetPtoSignatur
                // answers to.
                case "name": name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM"); _AlleAttribute.Add(name); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }
        #endregion

        #region Objektartabhängig
        public override string Objektart { get { return "57002"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string result = base.LayerRing;
                if (art.Valid) result += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                return result;
            }
        }
        // für andere Signaturzuweisungen - Pos_...
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_SchifffahrtslinieFaehrverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            art.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_SchifffahrtslinieFaehrverkehr>");
        }
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern posNummern = new SOLDEVAN_SignaturNummern();
                // Set before the switch so that a key that is not Valid, or one without a case,
                // still gets line signature 2609.
                posNummern.LinienSignaturName = "2609";
                if (art.Valid) switch (art.Schlüssel)  // PosSignatur
                    {
                        case "1710":
                        case "1720":
                        case "1730":
                            posNummern.LinienSignaturName = "2609";
                            posNummern.PositionierungsregelSchrift = "3013";
                            posNummern.SchriftSignaturName = "4103";
                            break;
                        case "1740":
                            posNummern.LinienSignaturName = "2592";
                            break;
                    }
                return posNummern;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string art)  // PPO
        {
            // Returns point signature 3625 for every request, whatever art is and whatever the
            // key.
            return new PPO_Signatur { Signatur = "3625" };
        }
        public override PTO_Signatur GetPtoSignatur(string art)  // PTO
        {
            PTO_Signatur pto = new PTO_Signatur();
            switch (art)
            {
                // Inside this method art is the string parameter, so the kind attribute has to be
                // reached as this.art.
                case "Schifffahrtslinie":
                    pto.Signatur = "4103";
                    if (this.art.Valid) switch (this.art.Schlüssel)
                        {
                            case "1710": pto.Schriftinhalt = "Autofähre"; break;
                            case "1720": pto.Schriftinhalt = "Eisenbahnfähre"; break;
                            case "1730": pto.Schriftinhalt = "Personenfähre"; break;
                            // Key 1740, or any other valid key, shows the description from the
                            // code list; a key that is not Valid leaves the text empty.
                            default: pto.Schriftinhalt = this.art.Beschreibung; break;
                        } break;
                case "NAM":
                    pto.Signatur = "4107";
                    // The name wins when present; without it the text falls back to the kind's
                    // description, and stays empty if the key is not Valid either.
                    if (name != null) pto.Schriftinhalt = name.Text;
                    else if (this.art.Valid) pto.Schriftinhalt = this.art.Beschreibung;
                    break;
                // Unknown requests still get signature 4107 before being passed to
                // ReportGetPtosignatur.
                default: pto.Signatur = "4107"; ReportGetPtosignatur(art, pto); break;
            }
            return pto;
        }
        #endregion Objektartabhängig
    }
}
