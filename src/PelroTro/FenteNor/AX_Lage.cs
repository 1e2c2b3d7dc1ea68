/*
 * Abstract base for objects that carry a location label. It keeps one lagebezeichnung, fills it
 * when the reader reaches a lagebezeichnung element, and hands every other element to AA_Objekt.
 * Writing emits the base content first and the lagebezeichnung after it, so derived writers always
 * find that block in the same place. GetLageSignatur turns an art string into a symbol code plus
 * label for subclasses.
 */
using PelroTro.FM_XmlBasis;
using System.Xml;
using System.Text;



namespace PelroTro.FenteNor
{
    public abstract class AX_Lage : AA_Objekt
    {
        #region  Deklarationen
        #region Initialisierung aller Klassen Variablen
        /// <summary>
        /// Set only by AnalyseXML. Write_XML calls it without a null check, so an object must have
        /// read a lagebezeichnung element before it is written.
        /// </summary>
        public AX_Lagebezeichnung lagebezeichnung { get; set; }
        #endregion Initialisierung aller Klassen Variablen
        #endregion Deklarationen

        /// <summary>
        /// The label of the address: the text given, in the font of the art. An unknown art falls
        /// back to the symbol used for "Strasse" and "Weg" and logs an error, so the caller still
        /// gets a usable signature.
        /// </summary>
        protected PTO_Signatur GetLageSignatur(string art, string schriftinhalt)
        {
            PTO_Signatur signatur = new PTO_Signatur();
            signatur.Schriftinhalt = schriftinhalt;
            // Matching is exact and case-sensitive, so "strasse" or a null art falls to the
            // default branch.
            switch (art)
            {
                case "Ort":
                    signatur.Signatur = "8160";
                    break;
                case "Fliessgewaesser":
                case "StehendesGewaesser":
                    signatur.Signatur = "4117";
                    break;
                case "Gewanne":
                    signatur.Signatur = "4206";
                    break;
                case "Bahnverkehr":
                case "Platz":
                    signatur.Signatur = "4141";
                    break;
                case "BezKlassifizierungStrasse":
                    signatur.Signatur = "4140";
                    break;
                case "Strasse":
                case "Weg":
                    signatur.Signatur = "4107";
                    break;
                default:
                    signatur.Signatur = "4107";
                    // The key uses the runtime type name, so a call from
                    // AX_LagebezeichnungMitHausnummer logs under
                    // PELROTRO.FENTENOR.AX_LAGEBEZEICHNUNGMITHAUSNUMMER.GETPTOSIGNATUR.
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR." + GetType().Name.ToUpperInvariant() + ".GETPTOSIGNATUR",
                        LogEventType.Error, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
                    break;
            }
            return signatur;
        }

        #region Konstruktoren
        public AX_Lage()
            : this(true)
        {
        }



        public AX_Lage(bool leer)
            : base(leer)
        {
        }


        public AX_Lage(XmlReader xmlR)
            : this(false)
        {

        }


        #endregion Konstruktoren
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            // Only lagebezeichnung is handled here. Subclasses fall through to this method, and it
            // falls through to AA_Objekt.
            switch (xmlR.LocalName)
            {
                case "lagebezeichnung":
                    lagebezeichnung = new AX_Lagebezeichnung(xmlR, "LBZ");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }







        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            lagebezeichnung.Write_XML(xml_out, tabs);
        }
    }
}
