/*
 * Models a mining-operation land-use object that is read from and written back to NAS XML. Parsing
 * fills the name, label, width and two coded attributes (abbaugut, zustand), and adds each one to
 * _AlleAttribute. Every constructor runs Initialize, which creates the coded attributes and
 * registers the AGT and NAM presentation handlers, so the rest of the class uses abbaugut and
 * zustand without null checks. Derived properties turn these attributes into layer names, land-use
 * texts and keys. Write_XML emits the object as an adv:AX_Bergbaubetrieb element.
 */
using System;
using PelroTro.FM_XmlBasis;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_Bergbaubetrieb : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		#region Eigenschaften

		public IFM_NAS_StringAttribut name { get; set; }
		public IFM_NAS_StringAttribut bezeichnung { get; set; }

		public FM_NAS_SchlüsselWerte abbaugut { get; set; }
		public FM_NAS_SchlüsselWerte zustand { get; set; }
		public IFM_NAS_RealAttribut breiteDesObjekts { get; set; }

		#endregion
		#region Konstruktor u. Deserialisierung

		public AX_Bergbaubetrieb() : this(true) { }

		public AX_Bergbaubetrieb(bool leer) : base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Shared setup for every constructor path. The coded attributes must exist before
		/// AnalyseXML assigns their Schlüssel. The AGT and NAM entries in m_JumpTablePto bind to
		/// GetPtoSignatur_AGT and GetPtoSignatur_NAM.
		/// </summary>
		private void Initialize()
		{
			abbaugut = new AX_Abbaugut_Bergbaubetrieb();
			zustand = new AX_Zustand_Bergbaubetrieb();

			m_JumpTablePto.Add("AGT", new PtoAktion(GetPtoSignatur_AGT));
			m_JumpTablePto.Add("NAM", new PtoAktion(GetPtoSignatur_NAM));
		}

		/// <summary>
		/// Chains to this(false), so Initialize has already run before ReadXmlNodes reads the
		/// AX_Bergbaubetrieb element from the reader.
		/// </summary>
		public AX_Bergbaubetrieb(XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_Bergbaubetrieb", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			// Dispatches on the element's local name. Anything not handled here goes to
			// base.AnalyseXML, so inherited elements are still read.
			switch (xmlR.LocalName)
			{
			case "name":
				this.name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
				this._AlleAttribute.Add(this.name);
				break;
			case "bezeichnung":
				this.bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
				this._AlleAttribute.Add(this.bezeichnung);
				break;
			case "abbaugut":
				// Only the key text is stored in the existing coded object. A repeated abbaugut
				// element overwrites the key and is added to _AlleAttribute again.
				this.abbaugut.Schlüssel = xmlR.ReadElementContentAsString();
				this._AlleAttribute.Add(this.abbaugut);
				break;
			case "zustand":
				this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
				this._AlleAttribute.Add(this.zustand);
				break;
			case "breiteDesObjekts":
				this.breiteDesObjekts = gml_Object.GetFM_NAS_RealAttribut(xmlR, "BRO");
				this._AlleAttribute.Add(this.breiteDesObjekts);
				break;
			default:
				base.AnalyseXML(xmlR);
				break;
			}
		}

		#endregion
		#region Layer-/Objektbezeichnungen etc.

		public override string Objektart
		{
			get { return "41004"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override string LayerRing
		{
			get
			{
				// Extends the base layer name with a key-and-description suffix for each coded
				// attribute that has a key. For example, abbaugut 1000 with no zustand gives the
				// base name + "_1000_" + its BeschreibungFürLayername.
				string _LayerRing = base.LayerRing;

				if (this.abbaugut.IsSchlüssel)
				{
					_LayerRing += "_" + this.abbaugut.Schlüssel + "_" + this.abbaugut.BeschreibungFürLayername;
				}
				if (this.zustand.IsSchlüssel)
				{
					_LayerRing += "_" + this.zustand.Schlüssel + "_" + this.zustand.BeschreibungFürLayername;
				}

				return _LayerRing;
			}
		}

		public override string NutzungsartAllgemein
		{
			get { return "Bergbaubetrieb"; }
		}

		public override string NutzungsartZusatz
		{
			get
			{
				// Joins the name text, the bezeichnung text and the zustand description with
				// single spaces, in that order, skipping any that are missing. It returns null
				// when none is present; if only a zustand is set, the result is just its
				// description.
				string zusatz = null;
				if (this.name != null)
				{
					zusatz = this.name.Text;
				}
				if (this.bezeichnung != null)
				{
					if (zusatz == null)
					{
						zusatz = this.bezeichnung.Text;
					}
					else
						zusatz += " " + this.bezeichnung.Text;
				}
				if (this.zustand.IsSchlüssel)
				{
					if (zusatz == null)
					{
						zusatz = this.zustand.Beschreibung;
					}
					else
						zusatz += " " + this.zustand.Beschreibung;
				}
				return zusatz;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				// The general text is the fallback, and a keyed abbaugut replaces it with that
				// key's description. The result is also stored in _NutzungsartNRWBeschreibung.
				_NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;

				if (this.abbaugut.IsSchlüssel)
				{
					_NutzungsartNRWBeschreibung = this.abbaugut.Beschreibung;
				}
				return _NutzungsartNRWBeschreibung;
			}
		}

		public override string NutzungsartNRWSchlüssel6()
		{
			// Starts from "14000" and refines it by the abbaugut key; for example, key 2003 yields
			// "14022". A key not in the switch is reported with the short code AGT and the value
			// stays "14000". With no key set, nothing is reported.
			_NutzungsartNRWSchlüssel = "14000";
			if (this.abbaugut.IsSchlüssel)
				switch (this.abbaugut.Schlüssel)
				{
				case "1000": _NutzungsartNRWSchlüssel = "14010"; break;
				case "1001": _NutzungsartNRWSchlüssel = "14011"; break;
				case "1007": _NutzungsartNRWSchlüssel = "14012"; break;
				case "2000": _NutzungsartNRWSchlüssel = "14020"; break;
				case "2002": _NutzungsartNRWSchlüssel = "14021"; break;
				case "2003": _NutzungsartNRWSchlüssel = "14022"; break;
				case "2005": _NutzungsartNRWSchlüssel = "14023"; break;
				case "2006": _NutzungsartNRWSchlüssel = "14024"; break;
				case "2013": _NutzungsartNRWSchlüssel = "14025"; break;
				case "2021": _NutzungsartNRWSchlüssel = "14026"; break;
				case "3000": _NutzungsartNRWSchlüssel = "14030"; break;
				case "3001": _NutzungsartNRWSchlüssel = "14031"; break;
				case "3002": _NutzungsartNRWSchlüssel = "14032"; break;
				case "3003": _NutzungsartNRWSchlüssel = "14033"; break;
				case "3004": _NutzungsartNRWSchlüssel = "14034"; break;
				case "3005": _NutzungsartNRWSchlüssel = "14035"; break;
				case "3006": _NutzungsartNRWSchlüssel = "14036"; break;
				case "3007": _NutzungsartNRWSchlüssel = "14037"; break;
				case "3008": _NutzungsartNRWSchlüssel = "14038"; break;
				case "3009": _NutzungsartNRWSchlüssel = "14039"; break;
				case "3010": _NutzungsartNRWSchlüssel = "14041"; break;
				case "3011": _NutzungsartNRWSchlüssel = "14042"; break;
				case "4000": _NutzungsartNRWSchlüssel = "14050"; break;
				case "4020": _NutzungsartNRWSchlüssel = "14051"; break;
				case "4021": _NutzungsartNRWSchlüssel = "14052"; break;
				case "4022": _NutzungsartNRWSchlüssel = "14053"; break;
				case "4030": _NutzungsartNRWSchlüssel = "14054"; break;
				case "5000": _NutzungsartNRWSchlüssel = "14060"; break;
				case "5001": _NutzungsartNRWSchlüssel = "14061"; break;
				case "5002": _NutzungsartNRWSchlüssel = "14062"; break;
				case "5003": _NutzungsartNRWSchlüssel = "14063"; break;
				case "5004": _NutzungsartNRWSchlüssel = "14064"; break;
				case "5005": _NutzungsartNRWSchlüssel = "14065"; break;
				case "5006": _NutzungsartNRWSchlüssel = "14066"; break;
				case "5007": _NutzungsartNRWSchlüssel = "14067"; break;
				case "5011": _NutzungsartNRWSchlüssel = "14068"; break;
				default:
					ReportNutzungsartNRWSchlüssel("AGT", this.abbaugut.Schlüssel);
					break;
				}
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartNRWSchlüssel7()
		{
			// Follows the same pattern as NutzungsartNRWSchlüssel6, but with the fallback
			// "14000000" and its own mapping; for example, 1000 yields "14010000" and 2003 yields
			// "14022". Both methods write the shared _NutzungsartNRWSchlüssel field, so it holds
			// whichever result was computed last.
			_NutzungsartNRWSchlüssel = "14000000";
			if (this.abbaugut.IsSchlüssel)
				switch (this.abbaugut.Schlüssel)
				{
				case "1000": _NutzungsartNRWSchlüssel = "14010000"; break;
				case "1001": _NutzungsartNRWSchlüssel = "14011"; break;
				case "1007": _NutzungsartNRWSchlüssel = "14012"; break;
				case "2000": _NutzungsartNRWSchlüssel = "14020000"; break;
				case "2002": _NutzungsartNRWSchlüssel = "14021"; break;
				case "2003": _NutzungsartNRWSchlüssel = "14022"; break;
				case "2005": _NutzungsartNRWSchlüssel = "14023"; break;
				case "2006": _NutzungsartNRWSchlüssel = "14024"; break;
				case "2013": _NutzungsartNRWSchlüssel = "14025"; break;
				case "2021": _NutzungsartNRWSchlüssel = "14026"; break;
				case "3000": _NutzungsartNRWSchlüssel = "14030000"; break;
				case "3001": _NutzungsartNRWSchlüssel = "14031"; break;
				case "3002": _NutzungsartNRWSchlüssel = "14032"; break;
				case "3003": _NutzungsartNRWSchlüssel = "14033"; break;
				case "3004": _NutzungsartNRWSchlüssel = "14034"; break;
				case "3005": _NutzungsartNRWSchlüssel = "14035"; break;
				case "3006": _NutzungsartNRWSchlüssel = "14036"; break;
				case "3007": _NutzungsartNRWSchlüssel = "14037"; break;
				case "3008": _NutzungsartNRWSchlüssel = "14038"; break;
				case "3009": _NutzungsartNRWSchlüssel = "14039"; break;
				case "3010": _NutzungsartNRWSchlüssel = "14041"; break;
				case "3011": _NutzungsartNRWSchlüssel = "14042"; break;
				case "4000": _NutzungsartNRWSchlüssel = "14050"; break;
				case "4020": _NutzungsartNRWSchlüssel = "14051"; break;
				case "4021": _NutzungsartNRWSchlüssel = "14052"; break;
				case "4022": _NutzungsartNRWSchlüssel = "14040300"; break;
				case "4030": _NutzungsartNRWSchlüssel = "14054"; break;
				case "5000": _NutzungsartNRWSchlüssel = "14050000"; break;
				case "5001": _NutzungsartNRWSchlüssel = "14061"; break;
				case "5002": _NutzungsartNRWSchlüssel = "14062"; break;
				case "5003": _NutzungsartNRWSchlüssel = "14063"; break;
				case "5004": _NutzungsartNRWSchlüssel = "14064"; break;
				case "5005": _NutzungsartNRWSchlüssel = "14065"; break;
				case "5006": _NutzungsartNRWSchlüssel = "14066"; break;
				case "5007": _NutzungsartNRWSchlüssel = "14067"; break;
				case "5011": _NutzungsartNRWSchlüssel = "14068"; break;
				default:
					ReportNutzungsartNRWSchlüssel("AGT", this.abbaugut.Schlüssel);
					break;
				}
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartSNSchlüssel
		{
			// Fixed key, written into the field again on every read.
			get { _NutzungsartSNSchlüssel = "BB"; return _NutzungsartSNSchlüssel; }
		}

		#endregion

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The opening tag carries the object's id. The closing tag uses the runtime type name,
			// which for this sealed class is always AX_Bergbaubetrieb.
			xml_out.AppendLine(@"<adv:AX_Bergbaubetrieb gml:id=""" + this.id + @""">");
			// Inherited content is written first, then the class's own attributes in a fixed
			// order. Optional ones are skipped when null, while abbaugut and zustand are always
			// passed to their own Write_XML.
			base.Write_XML(xml_out, tabs);
			if (this.name != null)
				this.name.Write_XML(xml_out, tabs);
			if (this.bezeichnung != null)
				this.bezeichnung.Write_XML(xml_out, tabs);
			this.abbaugut.Write_XML(xml_out, tabs);
			this.zustand.Write_XML(xml_out, tabs);
			if (this.breiteDesObjekts != null)
				this.breiteDesObjekts.Write_XML(xml_out, tabs);
			xml_out.AppendLine(@"</adv:" + this.GetType().Name + @">");
		}

		#region Attributsignaturen ausgeben

		public void GetPtoSignatur_AGT(ref PTO_Signatur _PtoSignatur)
		{
			// The default text is "Bergbau". With a keyed abbaugut, key 4140 appends the
			// description directly in parentheses, 9999 leaves the text unchanged, and any other
			// key appends the verbatim "\n(", which is a backslash followed by n rather than a
			// line break, before the description.
			_PtoSignatur.Signatur = "4140";
			_PtoSignatur.Schriftinhalt = "Bergbau";
			if (this.abbaugut.IsSchlüssel)
			{
				switch (this.abbaugut.Schlüssel)
				{
				case "4140":
					_PtoSignatur.Schriftinhalt += "(" + this.abbaugut.Beschreibung + ")";
					break;
				case "9999":
					_PtoSignatur.Schriftinhalt = _PtoSignatur.Schriftinhalt ?? "";
					break;
				default:
					_PtoSignatur.Schriftinhalt += @"\n(" + this.abbaugut.Beschreibung + ")";
					break;
				}
			}
		}

		public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
		{
			// Uses symbol 4141. Without a name, the text already in _PtoSignatur is left as it
			// was.
			_PtoSignatur.Signatur = "4141";
			if (this.name != null)
				_PtoSignatur.Schriftinhalt = this.name.Text;
		}

		public override SOLDEVAN_SignaturNummern PosSignatur
		{
			get
			{
				// Creates a new object on each read, with the fixed area symbol 1403 and line
				// symbol 2515.
				SOLDEVAN_SignaturNummern signaturen = new SOLDEVAN_SignaturNummern();							
				
				signaturen.FlächenSignaturName = "1403";				
				signaturen.LinienSignaturName = "2515";
				return signaturen;
			}
		}
		#endregion

		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur _PPOSignatur = new PPO_Signatur();

			// Only a ZUS request sets a number; any other ppoart gets a fresh PPO_Signatur that
			// this method leaves unset. A null zustand is treated as the four-space key and falls
			// to 3405, like every key other than 2100.
			if (ppoart == "ZUS")
				switch (this.zustand != null ? this.zustand.Schlüssel : "    ")
				{
				case "2100":
					_PPOSignatur.Signatur = "3406";
					break;
				default:
					_PPOSignatur.Signatur = "3405";
					break;
				}
			return _PPOSignatur;
		}
	}
}
