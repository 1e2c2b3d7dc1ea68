namespace PelroTro.FenteNor
{
	using System.Windows.Forms;
	using System.Xml;
	using PelroTro.FM_XmlBasis;


	/// <summary>
	/// Das Historische Flurstück ist ein nicht mehr bestehendes Flurstück.
	/// Historische Flurstücke werden bei der Fortführung in der Regel nach Ablauf einer Aufbewahrungsfrist nach Abschluss von Vermessungsmaßnahmen (z.B. mit technischer Anwendung "66002" -Vermessung -) aus dem Bestand genommen.
	/// Die Aufbewahrungsfrist beträgt 20 Jahre (siehe AAA-Dokumentation Kap. 6.11 Aufbewahrungsfristen).
	/// Im Bestand verbleiben Weitere historische Flurstücke können als Rückstände durch andere Aktionen entstehen.
	/// </summary>
	public sealed class AX_HistorischesFlurstueck : AX_Flurstueck_Kerndaten
	{
		/// <summary>
		/// Das AAA-Attribut 'nachfolgerflurstueckskennzeichen' gibt das Flurstückskennzeichen des Flurstücks an, das im Liegenschaftskataster fortgeführt weiterlebt.
		/// </summary>
		public IFM_NAS_StringAttribut nachfolgerFlurstueckskennzeichen     //[0..1]
		{
			get;
			set;
		}
		/// <summary>
		/// Das AAA-Attribut 'buchung' gibt das Grundbuchblatt an, in dem die Rechtsverhältnisse am Flurstück nachgewiesen sind.
		/// </summary>
		public AX_Buchung_HistorischesFlurstueck buchung                        //[0..1]
		{
			get;
			set;
		}
		/// <summary>
		/// Dieses Attribut gibt den Zeitpunkt der Historisierung des Flurstücks nach Ablauf der Historisierungsfrist an.
		/// </summary>
		public IFM_NAS_StringAttribut zeitpunktDerHistorisierung          //[0..1]
		{
			get;
			set;
		}

		/// <summary>
		/// Default-Konstruktor
		/// </summary>
		public AX_HistorischesFlurstueck() : this(true) { }
		/// <summary>
		/// Ein AX_HistorischesFlurstueck.
		/// </summary>
		/// <param name="leer">Bei true wird lediglich ein leeres Objekt ohne Initialisierungen erzeugt.</param>
		public AX_HistorischesFlurstueck(bool leer) : base(leer) { }
		/// <summary>
		/// Der XmlReader muss an der Stelle eines AX_HistorischesFlurstueck positioniert sein. Ein entsprechendes Objekt wird zurückgeliefert.
		/// </summary>
		/// <param name="xmlR"></param>
		public AX_HistorischesFlurstueck (XmlReader xmlR) : this(false)
		{
			// Passes false so the base sets up its fields before the readers in AnalyseXML fill
			// them; the default constructor passes true and leaves the object empty.
			ReadXmlNodes("AX_HistorischesFlurstueck", xmlR);
		}
		/// <summary>
		/// Analyse der einzelnen Nodes 
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Each recognised element is stored in its property and also added to _AlleAttribute,
			// so it appears in the full attribute list; any other element name goes to the base
			// class.
			switch (xmlR.LocalName)
			{
				// "NFK", "BUG" and "ZDH" are the short codes these attributes are registered
				// under; a second element of the same name replaces the property but adds another
				// entry to _AlleAttribute.
				case "nachfolgerFlurstueckskennzeichen" : nachfolgerFlurstueckskennzeichen = AX_HistorischesFlurstueck.GetFM_NAS_StringAttribut(xmlR, "NFK"); _AlleAttribute.Add(nachfolgerFlurstueckskennzeichen); break;
				case "buchung" : buchung = new AX_Buchung_HistorischesFlurstueck(xmlR, "BUG"); _AlleAttribute.Add(buchung); break;
				case "zeitpunktDerHistorisierung" : zeitpunktDerHistorisierung = AX_HistorischesFlurstueck.GetFM_NAS_StringAttribut(xmlR, "ZDH"); _AlleAttribute.Add(zeitpunktDerHistorisierung); break;
				default : base.AnalyseXML(xmlR); break;
			}
		}
		/// <summary>
		/// Objektart
		/// </summary>
		override public string Objektart
		{
			get
			{
				return "17001";
			}
		}
		/// <summary>
		/// Objektbezeichnung
		/// </summary>
		override public string Objekt_Kurzbezeichnung
		{
			get
			{
				return "Historisches Flurstück";
			}
		}
		/// <summary>
		/// Signaturnamen an einem Pfeil.
		/// </summary>
		/// <param name="art"></param>
		/// <returns></returns>
		override public LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur Lp = new LPO_Signatur();
			// Only the art "Pfeil" gets a signature; for any other art the returned LPO_Signatur
			// keeps its default Signatur.
			if (art == "Pfeil")
			{
				bool F = false;
				// A missing abweichenderRechtszustand counts as false, so the arrow gets "2004".
				if (_abweichenderRechtszustand != null) F = _abweichenderRechtszustand.Wert;
				if (F) Lp.Signatur = "2005";
				else Lp.Signatur = "2004";
			}
			return Lp;
		}
		/// <summary>
		/// PosSignatur
		/// </summary>
		override public SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				SOLDEVAN_SignaturNummern temp = new SOLDEVAN_SignaturNummern();
				// Only a true abweichenderRechtszustand also sets a surface signature; null and
				// false both give only line "2028".
				if (_abweichenderRechtszustand != null)
				{
					IFM_NAS_BooleanAttribut Bool = _abweichenderRechtszustand;
					if (Bool.Wert)
					{
						temp.FlächenSignaturName = "1003";
						temp.LinienSignaturName = "2029";
					}
					else
					{
						temp.LinienSignaturName = "2028";
					}
				}
				else
				{
					temp.LinienSignaturName = "2028";
				};
				return temp;
			}
		}
		/// <summary>
		/// Signaturnamen an einem Punkt.
		/// </summary>
		/// <param name="art"></param>
		/// <returns></returns>
		override public PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur P = new PTO_Signatur();
			bool F = false;
			// A null abweichenderRechtszustand is treated as false and selects "4111".
			if (_abweichenderRechtszustand != null) F = _abweichenderRechtszustand.Wert;
			if (!F) P.Signatur = "4111";   //Flurstücksnummer an Flurstücksgrenze. Die Definition ist sehr knapp und lässt keine Interpretationsmöglichkeit zu.
			else P.Signatur = "4112";  //Flurstücksnummer in Flurstücksgrenze

			// The label is the zaehler, with "/" and the nenner appended when a nenner exists,
			// e.g. zaehler "12" and nenner "3" give "12/3"; without a zaehler the nenner is
			// ignored and Schriftinhalt stays unset.
			if (flurstuecksnummer.zaehler != null)
			{
				P.Schriftinhalt = flurstuecksnummer.zaehler.Text;
				if (flurstuecksnummer.nenner != null)
				{
					P.Schriftinhalt = P.Schriftinhalt + "/" + flurstuecksnummer.nenner.Text;
				}
			}
			// This error is logged on every call, whatever art is passed and whether or not a
			// label was built.
			NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_HISTORISCHESFLURSTUECK.GETPTOSIGNATUR", LogEventType.Error, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
			return P;
		}
		/// <summary>
		/// PunktPräsentation.
		/// </summary>
		/// <param name="art"></param>
		/// <returns></returns>
		override public PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur P = new PPO_Signatur();
			// Only "Haken" is handled; null and false both give "3010", only true gives "3011".
			if (art == "Haken")
			{
				if (_abweichenderRechtszustand == null)
				{
					P.Signatur = "3010";
				}
				else
				{
					if (_abweichenderRechtszustand.Wert)
					{
						P.Signatur = "3011";
					}
					else
					{
						P.Signatur = "3010";
					}
				}
			}
			return P;
		}

	}
}
