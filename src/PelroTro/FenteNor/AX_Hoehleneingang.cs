using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Nachgewiesene, mit menschlicher Kraft angelegte und meist naturgegebene, mehr oder weniger begehbare, überwiegend nach innen verlaufende Bodeneintiefung
    /// </summary>
    public sealed class AX_Hoehleneingang : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Eigenschaft name
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Zustand des Höhlendaches
        /// </summary>
        public AX_Zustand_Hoehleneingang zustand { get; set; } 
        /// <summary>
        /// Struktur qualitaetsangaben
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        /// <summary>
        /// Erzeugt ein neues Objekt AX_Hoehleneingang.
        /// </summary>
        public AX_Hoehleneingang() : this(true) { }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_Hoehleneingang.
        /// </summary>
        /// <param name="leer">für selber, wenn false, für entfernen, wenn true</param>
        public AX_Hoehleneingang(bool leer) : base(leer) { Initialize(); }
        /// <summary>
        /// zustand is created up front for both values of leer. That way AnalyseXML can set only
        /// its key, and LayerRing and Write_XML can test zustand.Valid without a null check.
        /// </summary>
        private void Initialize()
        {
            zustand = new AX_Zustand_Hoehleneingang();
        }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_Hoehleneingang.
        /// </summary>
        /// <param name="xmlR">enthält die Daten des Objektes. Der Cursor muss auf dem Start-Element stehen.</param>
        public AX_Hoehleneingang(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Hoehleneingang", xmlR); }

        /// <summary>
        /// Analyse von XmlR
        /// </summary>
        /// <param name="xmlR">Inhalt des Objektes. Der Cursor muss auf dem Element stehen.</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zustand":
                    // ReadElementContentAsString reads the text and moves the reader past the end
                    // tag. The key is stored as read; whether it counts is decided later by
                    // zustand.Valid.
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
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
        public override string Objektart => "61005";

        /// <summary>
        /// Objektname im Model
        /// </summary>
        public override string Objekt_Kurzbezeichnung => "";

		/// <summary>
		/// LayerRing zur Erzeugung des Layernames.
		/// </summary>
		/// <returns>layername</returns>
		public override string LayerRing 
        {
            get
            {
                string ret = base.LayerRing;
                // The suffix is added only for a valid key. Example: key 4100 gives base.LayerRing
                // + "_4100_" + zustand.BeschreibungFürLayername.
                if (zustand.Valid) ret = ret + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                return ret;
            }
        }
        /// <summary>
        /// Ausgabe als XML
        /// </summary>
        /// <param name="xml_out">Ausgabeobjekt</param>
        /// <param name="tabs">###</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Hoehleneingang gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            // The four-blank default key is never written, because output depends on Valid.
            if (zustand.Valid) zustand.Write_XML(xml_out, tabs);
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Hoehleneingang>");
        }
				public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // Only a point signature is set. There is no area or line signature or positioning
                // rule.
                SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();

                //AX_Hoehleneingang hat als Layergruppe 1103 - Basis für Layerselektion Punkt 3625
                ret.PunktSignaturName = "3625";

                return ret;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // ppoart is ignored. The signature matches PunktSignaturName 3625.
            PPO_Signatur ret = new PPO_Signatur()
            {
                Signatur = "3625"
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
            PTO_Signatur ret = new PTO_Signatur();
            // Every art uses 4118 with the name text, if a name exists. Only "NAM" skips
            // base.ReportGetPtosignatur.
            ret.Signatur = "4118";

            if (name != null) 
            { 
                ret.Schriftinhalt = name.Text; 
            }

            //AX_Hoehleneingang hat als Layergruppe 1103 
            switch (art)
            {
                case "NAM": break;	//Layerselektion Punkt: 3625
                default: base.ReportGetPtosignatur(art, ret); break;
            }

            return ret;
        }
    }
    /// <summary>
    ///  Zustand des Höhlendaches
    /// </summary>
    public sealed class AX_Zustand_Hoehleneingang : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The static constructor fills the list once per type. All instances then share it through
        /// InterneListe.
        /// </summary>
        static AX_Zustand_Hoehleneingang()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("2200", "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand von 'Höhleneingang' durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
            Liste.Add("4100", "Offen", "'Offen' bedeutet, dass 'Höhleneingang' allgemein zugänglich ist.");
            Liste.Add("4200", "Verschlossen", "'Verschlossen' bedeutet, dass 'Höhleneingang' nicht allgemein zugänglich ist.");
        }
        /// <summary>
        ///  Zustand des Höhlendaches
        /// </summary>
        public AX_Zustand_Hoehleneingang() : this("    ") { }
        /// <summary>
        /// The public constructor starts with a four-blank key, which is none of the listed keys.
        /// This constructor fixes the element name "zustand" and the short key "ZUS".
        /// </summary>
        private AX_Zustand_Hoehleneingang(string schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            // Every instance points to the same static list, so changes to it affect all objects.
            InterneListe = AX_Zustand_Hoehleneingang.Liste;
        }
    }
}
