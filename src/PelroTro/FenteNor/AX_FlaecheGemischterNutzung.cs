using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Area of mixed use (object type 41006). Adds its four attributes to the base class and
    /// derives layer names, descriptions, usage codes, symbol numbers and labels from them.
    /// </summary>
    public sealed class AX_FlaecheGemischterNutzung
        : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        public AX_ArtDerBebauung_FlaecheGemischterNutzung artDerBebauung
        {
            get;
            set;
        }

        public AX_Funktion_FlaecheGemischterNutzung funktion
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }

        public AX_Zustand_FlaecheGemischterNutzung zustand
        {
            get;
            set;
        }


        public AX_FlaecheGemischterNutzung()
            : this(true)
        {
        }

        public AX_FlaecheGemischterNutzung(bool leer)
            : base(leer)
        {
            // Every constructor ends here, so the key objects and the two PTO handlers are set up
            // once for each instance.
            Initialize();
        }

        void Initialize()
        {
            artDerBebauung = new AX_ArtDerBebauung_FlaecheGemischterNutzung();
            funktion = new AX_Funktion_FlaecheGemischterNutzung();
            zustand = new AX_Zustand_FlaecheGemischterNutzung();

            // The keys "FKT" and "NAM" select which label handler builds a PTO signature.
            m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        /// <summary>
        /// Chains through this(false) so that Initialize has created the key objects before
        /// ReadXmlNodes runs. AnalyseXML assigns to their Schlüssel and needs them to exist.
        /// </summary>
        public AX_FlaecheGemischterNutzung(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_FlaecheGemischterNutzung", xmlR);
        }


        /// <summary>
        /// Called once for each child element. Names not handled here go to the base class, so
        /// inherited attributes are still read.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        // Klasse AX_FlaecheGemischterNutzung
        {
            // Read elements
            switch (xmlR.LocalName)
            {
                case "artDerBebauung":
                    artDerBebauung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "name":
                    name = xmlR.ReadElementContentAsString();
                    break;

                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        public override string Objektart
        {
            get { return "41006"; }
        }


        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        // reine Nutzungsart--------------------------------------------------------------------------------
        public override string LayerRing
        {
            get
            {
                // Each attribute that has a key adds "_key_description", always in the order art,
                // funktion, zustand. Example: base "L" with only artDerBebauung "1000" gives
                // "L_1000_" followed by its layer description.
                var layer = base.LayerRing;

                if (artDerBebauung.IsSchlüssel)
                {
                    layer = layer + "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
                }
                if (funktion.IsSchlüssel)
                {
                    layer = layer + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand.IsSchlüssel)
                {
                    layer = layer + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }

                return layer;
            }
        }

        public override string NutzungsartAllgemein
        {
            get { return "Fläche gemischter Nutzung"; }
        }


        public override string NutzungsartZusatz
        {
            get
            {
                string text = null;

                // Order is name, then artDerBebauung, then zustand, joined by single spaces.
                // funktion is never part of this text. The result is null when none of the three
                // is present.
                if (name != null)
                {
                    text = name;
                }

                if (artDerBebauung.IsSchlüssel)
                {
                    if (text == null)
                    {
                        text = artDerBebauung.Beschreibung;
                    }
                    else
                    {
                        text = text + " " + artDerBebauung.Beschreibung;
                    }
                }

                if (zustand.IsSchlüssel)
                {
                    if (text == null)
                    {

                        text = zustand.Beschreibung;
                    }
                    else
                    {
                        text = text + " " + zustand.Beschreibung;
                    }
                }

                return text;
            }
        }



        public override string NutzungsartNRWBeschreibung
        {// wird für KomFort gebraucht
            get
            {
                // Falls back to the general type name and is replaced only when funktion is Valid.
                // The check here is Valid, not IsSchlüssel.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;

                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }

                return _NutzungsartNRWBeschreibung;
            }
        }
        public override string NutzungsartNRWSchlüssel6()
        {// KomFort.GDB
            // Werte unter funktion bilden
            _NutzungsartNRWSchlüssel = "16000";
            if (funktion.IsSchlüssel)
            {
                switch (funktion.Schlüssel)
                {
                    case "2100": // Wohnen
                        _NutzungsartNRWSchlüssel = "16100";        //Gemischtbau beinhaltet Wohnen oder Wohn- und Gewerbeanteile
                        break;
                    case "2110": // Wohngebäude
                        _NutzungsartNRWSchlüssel = "16110";        //Gemischtbau mit Wohngebäude
                        break;
                    case "2120": // Wohngebäude mit Gemeinbedarf
                        _NutzungsartNRWSchlüssel = "16120";        //Gemischtbau mit Wohngebäude und Gemeinbedarf
                        break;
                    case "2130": // Wohngebäude mit Gewerbe und Industrie
                        _NutzungsartNRWSchlüssel = "16130";        //Gemischtbau mit Wohngebäude und Gewerbe und Industrie
                        break;
                    case "2140": // Wohngebäude mit Handel und Dienstleistung
                        _NutzungsartNRWSchlüssel = "16140";        //Gemischtbau mit Wohngebäude und Handel und Dienstleistung
                        break;
                    case "2150": // Nebengebäude
                        _NutzungsartNRWSchlüssel = "16150";        //Gemischtbau mit Nebengebäude
                        break;
                    case "2160": // gemischt genutztes Gebäude mit Wohnen
                        _NutzungsartNRWSchlüssel = "16160";        //Gemischtbau mit gemischt genutztem Gebäude mit Wohnen
                        break;
                    case "2700": // Gemeinbedarf, Gewerbe, Industrie, Handel und Dienstleistung
                        _NutzungsartNRWSchlüssel = "16200";        //Gemischtbau beinhaltet Gemeinbedarf, Gewerbe, Industrie, Handel und Dienstleistung
                        break;
                    case "2730": // Gebäude für Gewerbe, Handel und Dienstleistung
                        _NutzungsartNRWSchlüssel = "16210";        //Gemischtbau beinhaltet Gebäude für Gewerbe, Handel und Dienstleistung
                        break;
                    case "2710": // Gebäude für Gemeinbedarf
                        _NutzungsartNRWSchlüssel = "16211";        //Gemischtbau beinhaltet Gemeinbedarf
                        break;
                    case "2720": // Gebäude für Gewerbe  und Industrie
                        _NutzungsartNRWSchlüssel = "16212";        //Gemischtbau beinhaltet Gebäude für Gewerbe  und Industrie
                        break;
                    case "6800": // Landwirtschaft
                        _NutzungsartNRWSchlüssel = "16300";        //Gemischtbau beinhaltet Landwirtschaft
                        break;
                    case "7600": // Wald
                        _NutzungsartNRWSchlüssel = "16400";        //Gemischtbau beinhaltet Wald
                        break;

                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }
        public override string NutzungsartNRWSchlüssel7()
        {//GemischtbauXXXXXX
            // Werte unter funktion bilden
            _NutzungsartNRWSchlüssel = "16000000";
            if (funktion.IsSchlüssel)
            {
                switch (funktion.Schlüssel)
                {
                    case "2100":    // Wohnen
                    case "2110":    // Wohngebäude
                    case "2120":    // Wohngebäude mit Gemeinbedarf
                    case "2130":    // Wohngebäude mit Gewerbe und Industrie
                    case "2140":    // Wohngebäude mit Handel und Dienstleistung
                    case "2150":    // Nebengebäude
                    case "2160":    // gemischt genutztes Gebäude mit Wohnen
                        // The source key is kept in the result. Example: funktion "2110" gives
                        // "16710000 (2110)".
                        _NutzungsartNRWSchlüssel = "16710000 (" + funktion.Schlüssel + ")";
                        break; // Mischnutzung
                    case "2700":    // Gemeinbedarf, Gewerbe, Industrie, Handel und Dienstleistung
                    case "2730":    // Gebäude für Gewerbe, Handel und Dienstleistung
                    case "2710":    // Gebäude für Gemeinbedarf
                    case "2720":    // Gebäude für Gewerbe  und Industrie
                        _NutzungsartNRWSchlüssel = "16720000 (" + funktion.Schlüssel + ")";
                        break; // Mischnutzung
                    case "6800": // Landwirtschaft
                        _NutzungsartNRWSchlüssel = "16010000";
                        break; // Landwirtschaft
                    case "7600": // Wald
                        _NutzungsartNRWSchlüssel = "16020000";
                        break; // Wald
                    case "3000": // Siedlung
                        _NutzungsartNRWSchlüssel = "16030000";
                        break; // Siedlung

                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }



        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Constant for this type and independent of any attribute.
                _NutzungsartSNSchlüssel = "GN";

                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Daten im XML-Format für NAS aufbereiten.
        /// </summary>
        /// <param name="xml_out">XML-Daten.</param>
        /// <param name="tabs">Einrückung.</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Element order is: inherited elements from the base class, then artDerBebauung, name,
            // funktion, zustand.
            xml_out.AppendLine("<adv:AX_FlaecheGemischterNutzung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);

            // artDerBebauung and funktion are written even when they have no key. name is written
            // only when it is not null, zustand only when it has a key.
            xml_out.AppendLine("\t<adv:artDerBebauung>" + artDerBebauung.Schlüssel + "</adv:artDerBebauung>");

            if (name != null)
            {
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }

            xml_out.AppendLine("\t<adv:funktion>" + funktion.Schlüssel + "</adv:funktion>");
            if (zustand.IsSchlüssel)
                xml_out.AppendLine("\t<adv:zustand>" + zustand.Schlüssel + "</adv:zustand>");

            xml_out.AppendLine("</adv:AX_FlaecheGemischterNutzung>");
        }


        //  Nummern der Signaturen in den FKOZ-Layern------------------------------------------------------
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // A new instance is built on each access, so callers can change it without
                // affecting other calls.
                SOLDEVAN_SignaturNummern personalSignaturNumbers = new SOLDEVAN_SignaturNummern();

                personalSignaturNumbers.FlächenSignaturName = "1401";         // gemischte Nutzung

                return personalSignaturNumbers;
            }
        }

        //  Signaturen in den PPO-Layern-------------------------------------------------------------------
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // No PPO symbol is defined for this type, so this always returns the default value of
            // PPO_Signatur.
            PPO_Signatur newPpoSignatur = default(PPO_Signatur);

            return newPpoSignatur;
        }

        //  Signaturen in den PTO-Layern-------------------------------------------------------------------
        public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
        {
            // When funktion has no key, the passed signature is left unchanged.
            if (funktion.IsSchlüssel)
            {
                _PtoSignatur.Signatur = "4070";         // Einzelschrift anhängend, Anstrich rechts

                // Only 6800 and 7600 get a fixed label text. Any other key is shown as the raw key
                // string.
                switch (funktion.Schlüssel)
                {
                    case "6800":
                        _PtoSignatur.Schriftinhalt = "Landw. Betriebsfläche"; // Landwirtschaft
                        break;
                    case "7600":
                        _PtoSignatur.Schriftinhalt = "Forstw. Betriebsfläche"; // Wald
                        break;
                    default:
                        _PtoSignatur.Schriftinhalt = funktion.Schlüssel;
                        break;
                }
            }
        }

        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // The signature number is set even without a name. In that case Schriftinhalt keeps
            // whatever value it had.
            _PtoSignatur.Signatur = "4081";         // Einzelschrift anhängend, Anstrich rechts

            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name;
            }
        }
        // -=ENDE==Signaturen in den PTO-Layern-------------------------------------------------------------------
    }
}
