using System.Text;
using System.Xml;


using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> 
    /// Klasse für 'AX_StehendesGewaesser" </summary>
    /// <remarks>Stehendes Gewässer, allgemein: Symbol 3490</remarks>
    public sealed class AX_StehendesGewaesser: AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>'funktion'</summary>
        public AX_Funktion_StehendesGewaesser funktion { get; set; }
        /// <summary>'name' --untere AX_Klasse...</summary>
        public AX_Lagebezeichnung name { get; set; }
        /// <summary>'seekennzahl'</summary>
        public IFM_NAS_StringAttribut seekennzahl { get; set; }
        /// <summary>'hydrologischesMerkmal'</summary>
        public AX_HydrologischesMerkmal_StehendesGewaesser hydrologischesMerkmal { get; set; }
        /// <summary>'regionalsprache'</summary>
        public IFM_NAS_StringAttribut regionalsprache { get; set; }
        /// <summary>'gewaesserkennziffer'</summary>
        public IFM_NAS_StringAttribut gewaesserkennziffer { get; set; }
        /// <summary> Liste der Daten des Elementes'regionalsprache'</summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        /// <summary>Constructor</summary>
        public AX_StehendesGewaesser()
            : this(true)
        {
        }

        /// <summary>Constructor für Unterklassen (Objektarten)</summary>
        /// <param name="leer"> true = immer (sonst ??? ALBAUM Objektarten mit leerem Konstruktor werden nicht korrekt verarbeitet.) </param>
        public AX_StehendesGewaesser(bool leer)
            : base(leer)
        { 
            // Runs for every constructor path, including the reading one, so funktion,
            // hydrologischesMerkmal and regionalsprachen exist before AnalyseXML assigns to them.
            Initialize();
        }

        /// <summary> Initialisierung </summary>
        void Initialize()
        {
            // Created up front so LayerRing, the NRW keys and Write_XML can check Valid without
            // null checks.
            funktion = new AX_Funktion_StehendesGewaesser(); 
            hydrologischesMerkmal = new AX_HydrologischesMerkmal_StehendesGewaesser();
            //regionalsprachen Liste
            regionalsprachen = gml_Object.GetStringAttribute();
        }

        /// <summary> Konstruktor zum einlesen </summary>
        /// <param name="xmlR"> XML-Reader </param>
        public AX_StehendesGewaesser(XmlReader xmlR)
            : this(false)
        {
            // The base reads the element's children and calls AnalyseXML for each one; the
            // constructor chain must have run Initialize first.
            ReadXmlNodes("AX_StehendesGewaesser", xmlR);
        }

        /// <summary>
        /// Handles this class's own child elements; everything else falls through to the base. The
        /// codes passed (NAM, SKZ, GWK, RGS) are the short names the attributes are stored under.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // The key object is reused, so a second funktion element overwrites the first
                    // but is added to _AlleAttribute again.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "name"://STRING-Adresse
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "seekennzahl":
                    seekennzahl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SKZ");
                    _AlleAttribute.Add(seekennzahl);
                    break;
                case "hydrologischesMerkmal":
                    hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(hydrologischesMerkmal);
                    break;
                case "gewaesserkennziffer":
                    gewaesserkennziffer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GWK");
                    _AlleAttribute.Add(gewaesserkennziffer);
                    break;
                case "regionalsprache":
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");///<---------- NEU gefunden am 02.02.2015 bei Stauseen mit mehrsprachigem Namen
                    _AlleAttribute.Add(regionalsprache);
                    // Every occurrence goes into regionalsprachen so Write_XML can write them all
                    // back, not just the last.
                    regionalsprachen.Add(regionalsprache);//zusätzliche Liste aufbauen für die Datenausgabe=write_xml() !
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>Objektart</summary>
        public override string Objektart { get { return "44006"; } }
        
        /// <summary>Objekt_Kurzbezeichnung, wird nicht genutzt</summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary> Layername ring </summary>
        /// <remarks>Nutzen Objekt mit Bezeichnung _SWS_xx_BSK </remarks>
        public override string LayerRing
        {
            get
            {
                // Appends key and layer text for each valid attribute, for example base + "_8610_"
                // + layer text of "See".
                string layerRing = base.LayerRing;
                if (funktion.Valid)
                {
                    layerRing += "_" + funktion.Schlüssel +  "_" + funktion.BeschreibungFürLayername;
                }
                if (hydrologischesMerkmal.Valid)
                {
                    layerRing += "_" + hydrologischesMerkmal.Schlüssel + "_" + hydrologischesMerkmal.BeschreibungFürLayername;
                }

                return layerRing;
            }
        }

        /// <summary>Nutzungsart</summary>
        public override string NutzungsartAllgemein { get { return "Stehendes Gewässer"; } }

        /// <summary> Layer Nutzungsart </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string layerNutzung = null;

                // Joins name, gewaesserkennziffer and the hydrological description with single
                // spaces, skipping missing parts; returns null when none is present.
                if (name != null)
                {
                    layerNutzung = name.LageBezeichnung;
                }
                if (gewaesserkennziffer != null)
                {///<---------- Gewässerkennziffer, kommt 05.02.2015 bei Nordkanal und beim Dortmund-Ems-Kanal vor, gesehen in ALB Viewer WebApp
                    if (layerNutzung == null) { layerNutzung = gewaesserkennziffer.Text; }
                    else { layerNutzung = layerNutzung + " " + gewaesserkennziffer.Text; }
                }
                if (hydrologischesMerkmal.Valid)
                {
                    if (layerNutzung == null) { layerNutzung = hydrologischesMerkmal.Beschreibung; }
                    else { layerNutzung = layerNutzung + " " + hydrologischesMerkmal.Beschreibung; }
                }

                return layerNutzung;
            }
        }

        /// <summary>Beschreibung der Nutzungsart NRW</summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Reset on every call because the 6- and 7-digit methods overwrite the same field.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>NutzungsartNRWSchlüssel 6Z</summary>
        public override string NutzungsartNRWSchlüssel6()
        { //funktion: einfach alle Funktionen zur Verfügung stellen, # hydrologischesMerkmal erst im detaillierten Detailschlüssel 7Z (da kann hydrol. Mehrkmal vorher "nicht ständig Wasser führend" nicht ganz ignoriert werden)
         
            // Without a valid funktion the general key 43000 stays.
            _NutzungsartNRWSchlüssel = "43000";//default: einfach 'Stehendes Gewässer'
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                // Unknown keys keep the default 43000 and are only reported, not rejected.
                switch (funktion.Schlüssel)
                {
                    case "8610"://See 43100
                        _NutzungsartNRWSchlüssel = "43100";
                        break;
                    case "8630"://Stausee 43110
                        _NutzungsartNRWSchlüssel = "43110";
                        break;
                    case "8620"://Teich 43200
                        _NutzungsartNRWSchlüssel = "43200";
                        break;
                    case "8631"://Speicherbecken 43111
                        _NutzungsartNRWSchlüssel = "43111";
                        break;
                    case "8640"://Baggersee 43120
                        _NutzungsartNRWSchlüssel = "43120";
                        break;
                    // 9999 maps back to the general key and description instead of "Sonstiges".
                    case "9999":
                        _NutzungsartNRWSchlüssel = "43000";
                        _NutzungsartNRWBeschreibung = "Stehendes Gewässer";
                        break;
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }//end switch
            }//end if

            return _NutzungsartNRWSchlüssel;
        }

        /// <summary> NutzungsartNRW_7S </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            // 7-digit key written with eight characters; defaults to the general standing-water
            // key.
            _NutzungsartNRWSchlüssel = "43000000";//default: einfach 'Stehendes Gewässer'
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                // There is no case for 9999 here, so it is reported and falls back to 43000000;
                // hydrologischesMerkmal does not affect the key.
                switch (funktion.Schlüssel)
                {
                    case "8610"://"See"  43010000
                        _NutzungsartNRWSchlüssel = "43010000";
                        break;
                    case "8630"://"Stausee" 43010100
                        _NutzungsartNRWSchlüssel = "43010100";
                        break;
                    case "8631"://Speicherbecken 43010101
                        _NutzungsartNRWSchlüssel = "43010101";
                        break;
                    case "8640"://"Baggersee" 43010200
                        _NutzungsartNRWSchlüssel = "43010200";
                        break;
                    case "8620"://"Teich" 43020000
                        _NutzungsartNRWSchlüssel = "43020000";
                        break;
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }//end switch
            }

            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>NutzungsartSN (Layer-Namensteil) -- die 2-Charater "enum"</summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Fixed value; funktion does not change it.
                _NutzungsartSNSchlüssel = "SW";//kein "WW" gefunden in den Sachsennungslayernamen ... Idee: "W" + Funktion ("SW" See, "TW" Teich, "SPW" Speicherbecken,...)???
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>Writes the XML Representation</summary>
        /// <param name="xml_out">StringBuilder to which the XML Representation is written</param>
        /// <param name="tabs">Prefix of the XML Element</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Opening tag first, then base attributes, then own attributes in a fixed order; the
            // order of the output follows these calls.
            xml_out.AppendLine("<adv:AX_StehendesGewaesser gml:id=\"" + id + "\">");

            // Writes only the inherited attributes; the object's own attributes follow.
            base.Write_XML(xml_out, tabs);//Basisklasse!

            //'Eigene' Attribute
            funktion.Write_XML(xml_out, tabs);
            if (name != null)
            {
                name.Write_XML(xml_out, tabs);
            }
            if (seekennzahl != null)
            {
                seekennzahl.Write_XML(xml_out, tabs);
            }
            hydrologischesMerkmal.Write_XML(xml_out, tabs);
            if (gewaesserkennziffer != null)
            {
                gewaesserkennziffer.Write_XML(xml_out, tabs);
            }
            // Writes every regionalsprache read, not the single property, so repeated elements
            // survive a round trip.
            foreach (IFM_NAS_StringAttribut item in regionalsprachen)
            {
                item.Write_XML(xml_out, tabs);
            }

            xml_out.AppendLine("</adv:AX_StehendesGewaesser>");
        }

        /// <summary> ALKIS Symbol Positionsboogen </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        { //NEU

            get
            {
                // A new object is built on each get, so changing the result does not affect later
                // calls.
                SOLDEVAN_SignaturNummern soldeVanSignaturNummern = new SOLDEVAN_SignaturNummern();
                soldeVanSignaturNummern.FlächenSignaturName = "1410";//an sich ausreichend!
                soldeVanSignaturNummern.LinienSignaturName = "2518";//muss separat besetzt werden
                soldeVanSignaturNummern.PunktSignaturName = "3490";//muss separat besetzt werden

                if (hydrologischesMerkmal.Valid)
                {
                    // Key 2000, "not always carrying water", switches the outline symbol from 2518
                    // to 2520.
                    if (hydrologischesMerkmal.Schlüssel == "2000")
                    {
                        soldeVanSignaturNummern.LinienSignaturName = "2520";
                    }
                }

                return soldeVanSignaturNummern;
            }
        }

        /// <summary>
        /// PPO_Signatur für das stehende Gewässer
        /// </summary>
        /// <param name="ppoart">Art des PPO-Elementes</param>
        /// <returns>PPO_Signatur mit Signatur und Positionierungsregel</returns>
        public override PPO_Signatur GetPpoSignatur(string ppoart)//NEU 
        { 

            PPO_Signatur ppoSignatur;
            ppoSignatur = new PPO_Signatur();
            // Both accepted PPO kinds give symbol 3490; any other kind leaves the symbol unset but
            // still gets placement rule 1107.
            if (ppoart == "FKT") { ppoSignatur.Signatur = "3490"; }
            if (ppoart == "StehendesGewaesser") { ppoSignatur.Signatur = "3490"; }
            ppoSignatur.Positionierungsregel = "1107";

            return ppoSignatur;
        }




    } //class AX_StehendesGewaesser


} //namespace
