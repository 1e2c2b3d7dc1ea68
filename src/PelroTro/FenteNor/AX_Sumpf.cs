using System.Xml;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> 
    /// Klasse für 'AX_Sumpf' </summary>
    /// <remarks>Sumpf allgemein: Symbol 3478</remarks>
    public sealed class AX_Sumpf: AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>'name'</summary>
        public IFM_NAS_StringAttribut name { get; set; }
        
        /// <summary>Constructor</summary>
        public AX_Sumpf()
            : this(true)
        {
        }

        /// <summary>Constructor für Unterklassen (Objektarten)</summary>
        /// <param name="leer"> true = immer (sonst ??? ALBAUM Objektarten mit leerem Konstruktor werden nicht korrekt verarbeitet.) </param>
        public AX_Sumpf(bool leer)
            : base(leer)
        {
            // Registers the PTO handlers for every constructor path, including the one used when
            // reading XML.
            Initialize();
        }

        /// <summary> Initialisierung </summary>
        void Initialize()
        {
            // Registered under both upper- and lower-case keys, so either spelling finds the same
            // handler.
            m_JumpTablePto.Add("NAM", this.GetPtoSignatur_NAM);
            m_JumpTablePto.Add("nam", this.GetPtoSignatur_NAM);
        }
        /// <summary> Konstruktor zum einlesen </summary>
        /// <param name="xmlR"> XML-Reader </param>
        public AX_Sumpf(XmlReader xmlR)
            : this(false)
        {
            // The base reader calls AnalyseXML for each child element.
            ReadXmlNodes("AX_Sumpf", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    // A second name element replaces the first but both are added to
                    // _AlleAttribute.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>Objektart</summary>
        public override string Objektart { get { return "43006"; } }
        
        /// <summary>Objekt_Kurzbezeichnung, wird nicht genutzt</summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>Nutzungsart</summary>
        public override string NutzungsartAllgemein { get { return "Sumpf"; } }

        /// <summary> Layer Nutzungsart </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string layerNutzung = null;

                if (name != null)
                {
                    // Null when no name was read.
                    layerNutzung = name.Text;
                }

                return layerNutzung;
            }
        }

        /// <summary>Beschreibung der Nutzungsart NRW</summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Always the general text "Sumpf"; there is no function to refine it.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>NutzungsartNRWSchlüssel 6Z</summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            // Fixed key; marshes have no attribute that changes it.
            _NutzungsartNRWSchlüssel = "36000";//default: einfach 'Sumpf'

            return _NutzungsartNRWSchlüssel;
        }

        /// <summary> NutzungsartNRW_7S </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            // Eight-character form of the same fixed marsh key.
            _NutzungsartNRWSchlüssel = "36000000";//default: einfach 'Sumpf'

            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>NutzungsartSN (Layer-Namensteil) -- die 2-Charater "enum"</summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Fixed value, since marshes carry no funktion key.
                _NutzungsartSNSchlüssel = "SU";//?? ALBAUM Sachsen ... bei 36xxx gibts gar keine Fucntion/keinen funktion-Schlüssel ...
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>Writes the XML Representation</summary>
        /// <param name="xml_out">StringBuilder to which the XML Representation is written</param>
        /// <param name="tabs">Prefix of the XML Element</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Sumpf gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);//Basisklasse!


            //'Eigene' Attribute
            if (name != null)
            {
                // The name is written with one extra tab, unlike the attributes of the other
                // classes, which pass tabs unchanged.
                name.Write_XML(xml_out, tabs + "\t");
            }

            xml_out.AppendLine("</adv:AX_Sumpf>");
        }

        /// <summary>PosSignatur für den Positionsbogen (ALKIS-Signatur)</summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern soldeVanSignaturNummern = new SOLDEVAN_SignaturNummern();
                soldeVanSignaturNummern.FlächenSignaturName = "1404";//KBS
                soldeVanSignaturNummern.LinienSignaturName = "2515";//KBS
                soldeVanSignaturNummern.PunktSignaturName = "3478";//KBS

                // Placement rule 1105 is set here and also in GetPpoSignatur, so both outputs use
                // the same placement.
                soldeVanSignaturNummern.PositionierungsregelFläche = "1105";

                return soldeVanSignaturNummern;
            }
        }

        /// <summary> PPO_Signatur für den Sumpf </summary>
        /// <param name="ppoart">Art des PPO-Elementes</param>
        public override PPO_Signatur GetPpoSignatur(string ppoart)//NEU 
        {

            // Same symbol and rule for every PPO kind; ppoart is ignored.
            PPO_Signatur ppoSignatur = new PPO_Signatur() { Signatur = "3478", Positionierungsregel = "1105" };
            
            return ppoSignatur;
        }


        //------------------------------------------

        ///<summary>Prüft, ob das PTO-Element am AX_Objekt in diesem Layer gezeichnet werden soll.</summary>
        ///<param name="_PtoSignatur">PTO_Signatur mit ermitteltem Position, Inhalt und Schriftrichtung</param>
        ///<remarks>setzt die Signatur und, falls vorhanden, den Namen als Schriftinhalt</remarks>
        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // The symbol is set even without a name, so the PTO element gets symbol 4209 with its
            // text unchanged.
            _PtoSignatur.Signatur = "4209";//umgekehrtDREHEN_(sonst geht Beschriftung überhaupt nicht ?!)!!!!!
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }

        }//GetPtoSignatur_NAM
            
    
    } //class AX_Sumpf

} //namespace
