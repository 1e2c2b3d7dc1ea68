using System.Collections.Generic;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Historisches Flurstück ohne Raumbezug - NAS Objektklasse mit der Objektart "17003" und der Kurzbezeichnung "HorFlstOhneRaumbezugStatistik".
	/// Bundeseinheitliche Umsetzung des ALKIS-Objektartenkatalog-/NAS-Anhang E (XÖV) des AdV (Stand 26.06.2024)
	/// </summary>
	public sealed class AX_HistorischesFlurstueckOhneRaumbezug : AX_Flurstueck_Kerndaten {
		/// <summary>
		/// Historische (Flurstueck x1) - Attribut für das FC: historischesFlurstueckOhneRaumbezug
		/// </summary>
		public SortedList<string, string>	vorgaengerFlurstueckskennzeichen	{get; set;}
		/// <summary>
		/// Nachfolgende (Flurstueck) - Attribut für das FC: nachfolgerFlurstueckskennzeichen
		/// </summary>
		public SortedList<string, string>	nachfolgerFlurstueckskennzeichen	{get; set;}
		/// <summary>
		/// bucht (HistoriscesFlurstueckOhneRaumbezug) - Relation für das FC: istGebucht
		/// </summary>
		public IFM_NAS_Relation			istGebucht							{get; set;}
		/// <summary>
		/// bucht (HistoriscesFlurstueckOhneRaumbezug) - Relation für das FC: istHistGebucht
		/// </summary>
		public IFM_NAS_Relation			istHistGebucht						{get; set;}
		/// <summary>
		/// gehoertAnteiligZu (HistorischesFlurstueckOhneRaumbezug) - Relation für das FC: gehoertAnteiligZu
		/// </summary>
		public IFM_NAS_Relation			gehoertAnteiligZu					{get; set;}


		/// <summary>
		/// This uses the same path as the explicit empty constructor, so lists and relations always
		/// exist.
		/// </summary>
		public AX_HistorischesFlurstueckOhneRaumbezug() : this(true) {}
		/// <summary>
		/// AX_HistorischesFlurstueckOhneRaumbezug selbst anlegen.
		/// </summary>
		/// <param name="leer">Parameter hat keine besondere Bedeutung, dient nur zur Unterscheidung des Konstruktors.</param>
		public AX_HistorischesFlurstueckOhneRaumbezug(bool leer) : base(leer) { Initialize();	}
		/// <summary>
		/// Every constructor, the reading one included, runs this before ReadXmlNodes. AnalyseXML
		/// therefore never meets null collections or relations.
		/// </summary>
		private void Initialize() {
			this.vorgaengerFlurstueckskennzeichen = new SortedList<string, string>();
			this.nachfolgerFlurstueckskennzeichen = new SortedList<string, string>();
			// The relation objects are created up front, so AnalyseXML fills them and never
			// replaces them.
			this.istGebucht		= GetFM_NAS_Relation("istGebucht");
			this.istHistGebucht	= GetFM_NAS_Relation("istHistGebucht");
			this.gehoertAnteiligZu = GetFM_NAS_Relation("gehoertAnteiligZu");
		}

		/// <summary>
		/// AX_HistorischesFlurstueckOhneRaumbezug Objektart ALKIS 17003 (und Kurzbezeichnung HorFlstOhneRaumbezugStatistik )aus einem XmlReader-Objekt lesen und die wichtigsten Werte hinterlegen.
		/// </summary>
		/// <param name="xmlR">Objekt der Klasse XmlReader</param>
		public AX_HistorischesFlurstueckOhneRaumbezug(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_HistorischesFlurstueckOhneRaumbezug", xmlR);	}

		public override void AnalyseXML(XmlReader xmlR) {
			switch(xmlR.LocalName){
				case "vorgaengerFlurstueckskennzeichen":	{
						// ReadElementContentAsString moves the reader past the end tag of the
						// element.
						string flurstueckskennzeichen		= xmlR.ReadElementContentAsString();
						// The key and the value are the same parcel number, so the list works as a
						// sorted set. SortedList.Add throws on a duplicate number, so a number
						// that repeats in the input stops the read.
						this.vorgaengerFlurstueckskennzeichen.Add(flurstueckskennzeichen, flurstueckskennzeichen);
						break;
					}
				case "nachfolgerFlurstueckskennzeichen":	{
						string flurstueckskennzeichen		= xmlR.ReadElementContentAsString();
						// Same rule as for predecessors: a repeated successor number makes Add
						// throw.
						this.nachfolgerFlurstueckskennzeichen.Add(flurstueckskennzeichen, flurstueckskennzeichen);
						break;
					}
				case "istGebucht":
					// Repeated istGebucht elements are all handed to the same relation object.
					this.istGebucht.Read_NAS_Relations(xmlR);
					break;
				case "istHistGebucht":
					this.istHistGebucht.Read_NAS_Relations(xmlR);
					break;
				case "gehoertAnteiligZu":
					this.gehoertAnteiligZu.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// Objektart des ALKIS Historisches Flurstück ohne Raumbezug bzw des NAS Geschäftsobjektes AX_HistorischesFlurstueckOhneRaumbezug mit den Wert: 17003
		/// </summary>
		public override string Objektart {
			get {return "17003";}
		}

		/// <summary>
		/// Die Kurzbezeichnung des NAS-Geschäftsobjektes AX_HistorischesFlurstueckOhneRaumbezug. Die Kurzbezeichnung 'HorFlstOhneRaumbezug' findet sich im NAS-Dokument nur als Ausnahme in der Kurzschreibform FT<kurzbezeichnung>=
		/// </summary>
		public override string Objekt_Kurzbezeichnung {
			get {return "";}
		}

		/// <summary>
		/// True, wenn das NAS-Geschäftsobjekt AX_HistorischesFlurstueckOhneRaumbezug eine Punktsignatur hat.
		/// </summary>
		public override bool IsPtoSignatur {
			// This always returns true, so callers always ask GetPtoSignatur for a point symbol.
			get {return true;}
		}

		/// <summary>
		/// Liefern der Präsentationsobjekt-spezifischen Präsentationsregel für das ALKIS Historische Flustuecke ohne Raumbezug. Es wird die zulässige Art in Abhängigkeit von anderen Parameter ermittelt. F
		/// </summary>
		/// <param name="art">Spezifische Präsentationsart des übergeordneten GOs. In diesem Fall ist das die 'Zaehigkeit' des NAS-Geschäftsobjektes AX_FlurstueckOhneRaumbezug. Definierte Präsentationsart sind: ZAE_NEN, SNZ_NEN und ZAE_SNZ_NEN.</param>
		/// <returns>Struktur PTO_Signatur mit den Eigenschaften Signatur und Schriftinhalt</returns>
		public override PTO_Signatur GetPtoSignatur(string art) {
			PTO_Signatur pso = new PTO_Signatur();
			switch (art) {
				case "ZAE_NEN":	//nur ZNE wird angezeigt.
					// A missing abweichenderRechtszustand counts as false, which gives the
					// standard symbol 4111.
					bool abweichend = false;
					if(this._abweichenderRechtszustand != null) {abweichend = this._abweichenderRechtszustand.Wert;}
					if(!abweichend)	{pso.Signatur = "4111";}
					else {pso.Signatur = "4112";}
					// Without a flurstuecksnummer the text stays at the PTO_Signatur default.
					if(this.flurstuecksnummer != null) {pso.Schriftinhalt = this.flurstuecksnummer.ToString();}
					break;
				default:
					// An unknown art still returns a usable result: symbol 4070, with the art plus
					// "???" as text to make it visible. For example, art "SNZ_NEN" gives the text
					// "SNZ_NEN???", and an error is logged with the object id.
					pso.Signatur    = "4070";
					pso.Schriftinhalt = art + "???";
					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_HISTORISCHESFLURSTUECKOHNERAUMBEZUG.GETPTOSIGNATUR", LogEventType.Error, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
					break;
			}
			return pso;
		}
	}
}
