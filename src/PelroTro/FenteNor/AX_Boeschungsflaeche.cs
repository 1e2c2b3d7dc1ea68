using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>Fläche der zugehörigen Stufe. Die Böschung von Stufen kann einseitig (in der Regel die Vorderseite) oder beidseitig erfasst werden.
		///Die Strukturelemente für das Kliff und die Böschung sind optional. 
		///Für diesen Objektbereich ist es zwingend notwendig, im NAS-Satz attributiv den Zusammenhang zwischen der Objektart 61001 
		///(Kliff- oder Böschungsobjekt bzw. Strukturelement) und den abgeleiteten Böschungsflächen herzustellen.
		///3 Fälle nach AdV-Vorgaben sind zu unterscheiden:
		///(1) abseits von Gebäuden (Außenbereich): Die Umgrenzung der Böschungsfläche entspricht dem schon aus Liegenschaftskarten bekannten Liniensymbol für Böschungen, 
		///wobei das Böschungssymbol zwischen den Einheiten BP_L1 und BP_L2 innerhalb der Linie zu positionieren ist. Bei Kliffs ist das entsprechende Kliffsymbol zu verwenden 
		///(s. 3.1.2 Kliff); BP_L1/2 und Symbol überlappen sich hierbei nur minimal. Der BP_K-Punkt liegt symbolmittig direkt auf dem unteren Linienzug (BP_L1);
		///(2) abseits von Gebäuden (Außenbereich), aber mit deutlich sichtbarer Trennung von anderen Feldern durch einen Weg/Pfad: 
		///Hier besteht die Böschungsfläche selbst aus einem schmalen Streifen mit Böschungssymbol. Die Darstellung des Bereichs ist der folgenden Skizze zu entnehmen
		///(3) an Gebäuden bzw. wenn wenig Platz vorhanden ist.
		///Der Böschungsflächenbereich ist auf 0,8 m beschränkt. Der Wert 0,8 bezieht sich auf die Darstellung einer Böschung im Maßstab 1:1000. 
		///Dieser Wert ist auch für die anderen Maßstäbe zu verwenden. Bei der Definition der Umgrenzung einer Böschungsfläche ist zu berücksichtigen, 
		///dass Böschungen auch die Ränder von Wasserflächeninseln begrenzen können. Eine Angrenzung des Objektbereichs an andere Neubildungen der Objektart 
		///61001 (z.B. Stufe) ist ausgeschlossen, wenn das Fortführungskennzeichen unveraendert (L) ist.
		///Die Fläche setzt temporär angelegte Böschungen nicht um.
		///Ist im Sinne eines vernünftigen Berliner Layerings eigentlich ein Quatsch, aber man kann es ja mal umsetzen um der Sache näher zu kommen
		/// </summary>
	public sealed class AX_Boeschungsflaeche : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Erzeugt ein neues Objekt AX_Boeschungsflaeche.
        /// </summary>
        public AX_Boeschungsflaeche() : this(true) { }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_Boeschungsflaeche.
        /// </summary>
        /// <param name="leer">für selber, wenn false, für entfernen, wenn true</param>
        public AX_Boeschungsflaeche(bool leer) : base(leer) { }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_Boeschungsflaeche.
        /// </summary>
        /// <param name="xmlR">enthält die Daten des Objektes. Der Cursor muss auf dem Start-Element stehen.</param>
        public AX_Boeschungsflaeche(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Boeschungsflaeche", xmlR); }

        /// <summary>
        /// Analyse von XmlR
        /// </summary>
        /// <param name="xmlR">Inhalt des Objektes. Der Cursor muss auf dem Element stehen.</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // There are no own attributes, so every child element is handled by the base class.
            base.AnalyseXML(xmlR);
        }

        /// <summary>
        /// Bestimmung der Objektart. Der Wert ist in Kapitel 13.2. des NAS beschrieben.
        /// </summary>
        public override string Objektart => "61002";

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
            // Only the base content is written between the tags.
            xml_out.AppendLine("<adv:AX_Boeschungsflaeche gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Boeschungsflaeche>");
        }

		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				// Only a line signature is set. There are no area, point or symbol rules.
				SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();

				//AX_Boeschungsflaeche hat als Layergruppe 1105 - Basis für Layerselektion Linie: 2531
				ret.LinienSignaturName = "2531";

				return ret;
			}
		}
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			// ppoart is ignored. The result carries no signature.
			return new PPO_Signatur();
		}
		/// <summary>
		/// Bildet den FOLGE-Block BP_PTO-Block
		/// </summary>
		/// <param name="art">### </param>
		/// <returns>Reportwert</returns>
		public override PTO_Signatur GetPtoSignatur(string art)
        {
            // The label comes from the owning objects of type 61001. With no _istTeilVon, ret is
            // returned as constructed here, with no fallback and no log. The fallback below runs
            // only when the signature is exactly "NOP".
            PTO_Signatur ret = new PTO_Signatur();
            if (_istTeilVon != null)
            {
                foreach (IAA_Objekt obj in _istTeilVon.Objekte)
                {
					//Böschung
					if (obj.Objektart == "61001")
					{
						// Any owner with Objektart "61001" must be an AX_BoeschungKliff; otherwise
						// the cast throws InvalidCastException.
						AX_BoeschungKliff boeschungKliff = (AX_BoeschungKliff)obj;
						ret = boeschungKliff.GetPtoSignatur(art);
						// The first owner whose result is not "NOP" wins. If all return "NOP", ret
						// holds the last owner's result, which triggers the fallback.
						if (ret.Signatur != "NOP")
						{
							break;
						}
					}
                }
                if (ret.Signatur == "NOP")
                {
                    //Wenn Topographie unvollständig ist, landet man hier.
                    //Hier wird nun eine Präsentationsregel angegeben, wie sie an Kliff-Böschungen vorkäme.
                    ret.Signatur = "4060";
                    // Example: art "NAM" gives the label text "NAM???". The error is logged
                    // together with this object's id.
                    ret.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BOESCHUNGSFLAECHE.GETPTOSIGNATUR", LogEventType.Error, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                }
            }
            return ret;
        }
    }
}
