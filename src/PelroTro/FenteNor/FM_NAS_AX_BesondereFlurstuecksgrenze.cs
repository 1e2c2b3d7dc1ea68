/*
 * Represents a special parcel boundary object that is read from and written to XML, together with
 * the value type that holds its boundary-type keys. The XmlReader constructor first sets up an
 * empty key dictionary and then hands the reader to the inherited ReadXmlNodes. AnalyseXML
 * collects each artDerFlurstuecksgrenze key into that dictionary and passes every other element to
 * the base class. Write_XML emits the collected keys again. PosSignatur turns the currently
 * selected boundary type into a line signature through the static key table in GetPosSignatur_ARF.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_BesondereFlurstuecksgrenze : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Keyed by the boundary-type key string, so a key read twice is stored once and the first
        /// entry wins.
        /// </summary>
        public Dictionary<string, AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze> artDerFlurstuecksgrenze { get; set; }
        /// <summary>
        /// PosSignatur reads only this selected entry, not the dictionary; when it is null a
        /// fallback signature is used and an error is reported.
        /// </summary>
        public AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze aktArtDerFlurstuecksgrenze { get; set; }

        public AX_BesondereFlurstuecksgrenze()
            : this(true)
        { }
        /// <summary>
        /// Initialize runs after the base constructor, so the dictionary exists before any derived
        /// constructor body or parsing touches it.
        /// </summary>
        public AX_BesondereFlurstuecksgrenze(bool leer)
            : base(leer)
        {
            Initialize();
        }
        void Initialize()
        {
            artDerFlurstuecksgrenze = new Dictionary<string, AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze>();
        }
        /// <summary>
        /// Chaining to this(false) creates the dictionary before ReadXmlNodes starts filling it;
        /// swapping the order would make AnalyseXML hit a null dictionary.
        /// </summary>
        public AX_BesondereFlurstuecksgrenze(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_BesondereFlurstuecksgrenze", xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "artDerFlurstuecksgrenze":
                    // ReadElementContentAsString consumes the whole element and leaves the reader
                    // after its end tag.
                    string schlüssel = xmlR.ReadElementContentAsString();
                    if (!artDerFlurstuecksgrenze.ContainsKey(schlüssel))
                    {
                        // The public constructor starts with a four-space placeholder key, which
                        // is replaced on the next line before the entry is stored.
                        AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze art = new AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze();
                        art.Schlüssel = schlüssel;
                        artDerFlurstuecksgrenze.Add(art.Schlüssel, art);
                    }
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart
        {
            get
            {
                return "11002";
            }
        }
        public override string Objekt_Kurzbezeichnung
        {
             get
             {
                 return "BesFlsGrz";
             }
        }
        /// <summary>
        /// Only the description is trimmed, not the key. Example: group "G", key "3000" and
        /// description "Grenze der Flur " give "G_AX_BesondereFlurstuecksgrenze_3000_Grenze der
        /// Flur".
        /// </summary>
        public string GetLayerRing(AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze iArt)
        {
            return  this.Objektartengruppe + "_AX_BesondereFlurstuecksgrenze_" + iArt.Schlüssel + "_" + iArt.Beschreibung.Trim();
        }
        /// <summary>
        /// Writes the opening tag, then the base content, then one artDerFlurstuecksgrenze element
        /// per dictionary entry in enumeration order, then the closing tag; tabs is passed on to
        /// base and items but not used for these own lines.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_BesondereFlurstuecksgrenze gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // The setter is public, so the dictionary may have been replaced with null after
            // construction.
            if (artDerFlurstuecksgrenze != null)
            {
                foreach (AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze item in artDerFlurstuecksgrenze.Values)
                {
                    xml_out.Append("\t<adv:artDerFlurstuecksgrenze>");
                    // The key is written as element text first, and the item then appends its own
                    // output inside the same element.
                    xml_out.Append(item.Schlüssel);
                    item.Write_XML(xml_out, tabs);
                    xml_out.AppendLine("\t</adv:artDerFlurstuecksgrenze>");
                }
            }
            xml_out.AppendLine("</adv:AX_BesondereFlurstuecksgrenze>");
        }

        #region Signatur
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // Starts from a fresh signature object, so nothing carries over between calls.
                SOLDEVAN_SignaturNummern signaturen = new SOLDEVAN_SignaturNummern();
                if (aktArtDerFlurstuecksgrenze != null)
                {
                    signaturen = GetPosSignatur_ARF(aktArtDerFlurstuecksgrenze.Schlüssel, this.id);
                }
                else//Vorgabewert
                {
                    signaturen.LinienSignaturName = "2006";
                    NAS_Utility.ReportMessages("AX_BESONDEREFLURSTUECKSGRENZE.AX_BESONDEREFLURSTUECKSGRENZE.POSSIGNATUR.GET", LogEventType.Error, "Es ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
                }
                return signaturen;
            }
        }

        /// <summary>
        /// Static so the mapping can be used without an instance; id serves only the error message.
        /// Several keys share a signature: 2001, 2003 and 2004 all give 2008, and 2500 and 7104
        /// both give 2010. Key 1000 yields 2006 with no message. Keys 2002 and 2100, which are in
        /// the value list, fall to the default case, yield 2006 and log an error.
        /// </summary>
        public static SOLDEVAN_SignaturNummern GetPosSignatur_ARF(string schlüssel, string id)
        {
            SOLDEVAN_SignaturNummern signaturen = new SOLDEVAN_SignaturNummern();
            switch (schlüssel)
            {
                case "1000":// Strittige Grenze
                    signaturen.LinienSignaturName = "2006";
                    break;
                case "2001":// Nicht festgestellte Grenze
                    signaturen.LinienSignaturName = "2008";
                    break;
                case "2003"://Mittellinie in Gewässern
                    signaturen.LinienSignaturName = "2008";
                    break;
                case "2004":// Flurstücksgrenze nicht feststellbar 
                    signaturen.LinienSignaturName = "2008";
                    break;
                case "2500":// Grenze der Region
                    signaturen.LinienSignaturName = "2010";
                    break;
                case "3000":// Grenze der Flur
                    signaturen.LinienSignaturName = "2012";
                     break;
                case "7003":// Grenze der Gemarkung
                    signaturen.LinienSignaturName = "2014";
                    break;
                case "7101":// Grenze der Bundesrepublik Deutschland
                    signaturen.LinienSignaturName = "2016";
                    break;
                case "7102":// Grenze des Bundeslandes
                    signaturen.LinienSignaturName = "2018";
                    break;
                case "7103":// Grenze des Regierungsbezirks
                    signaturen.LinienSignaturName = "2020";
                    break;
                case "7104":// Grenze des Landkreises
                    signaturen.LinienSignaturName = "2010";
                    break;
                case "7106":// Grenze der Gemeinde
                    signaturen.LinienSignaturName = "2022";
                    break;
                case "7107":// Grenze des Gemeindeteils
                    signaturen.LinienSignaturName = "2024";
                    break;
                case "7108":// Grenze der Verwaltungsgemeinschaft
                    signaturen.LinienSignaturName = "2026";
                    break;
                default:
                    signaturen.LinienSignaturName = "2006";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BESONDEREFLURSTUECKSGRENZE.GETPOSSIGNATUR_ARF", LogEventType.Error, " ARF: " + schlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;

            }
            return signaturen;
        }

        #endregion
    }


    public sealed class AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// A single value list shared by all instances and filled once by the static constructor
        /// before first use.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Strittige Grenze");
            Liste.Add("2001", "Nicht festgestellte Grenze");
            Liste.Add("2002", "Verwaltungsstreitverfahren (Grenze)");
            Liste.Add("2003", "Mittellinie in Gewässern");
            Liste.Add("2004", "Flurstücksgrenze nicht feststellbar");
            Liste.Add("2100", "Topographische Gewaesserbegrenzung");
            Liste.Add("2500", "Grenze der Region");
            Liste.Add("3000", "Grenze der Flur");
            Liste.Add("7003", "Grenze der Gemarkung");
            Liste.Add("7101", "Grenze der Bundesrepublik Deutschland");
            Liste.Add("7102", "Grenze des Bundeslandes");
            Liste.Add("7103", "Grenze des Regierungsbezirks");
            Liste.Add("7104", "Grenze des Landkreises");
            Liste.Add("7106", "Grenze der Gemeinde");
            Liste.Add("7107", "Grenze des Gemeindeteils");
            Liste.Add("7108", "Grenze der Verwaltungsgemeinschaft");
        }
        
        
        public AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze()
            : this("    ")
        { }
        /// <summary>
        /// Passes the property name and the short code ARF to the base; ARF also labels the key in
        /// GetPosSignatur_ARF's error text.
        /// </summary>
        private AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze(string schlüssel)
            : base(schlüssel, "aktArtDerFlurstuecksgrenze", "ARF")
        {
            // Each instance points at the shared static list rather than holding a copy of the
            // entries.
            InterneListe = Liste;
        }
    }
}
