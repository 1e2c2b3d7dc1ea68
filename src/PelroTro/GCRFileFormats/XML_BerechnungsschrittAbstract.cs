/*
 * Base for calculation steps read from XML. AnalyseXML stores the step's key-value strings in
 * Werte, and the properties read single keys from it, either as text with a null fallback or as
 * numbers through FMString.ValReal or double.TryParse. Subclasses call AnalyseXML for each child
 * element they do not handle themselves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public abstract class XML_BerechnungsschrittAbstract : Object
	{
		public Dictionary<string, string> Werte { get; set; }

		public XML_BerechnungsschrittAbstract(string typ_Bezeichnung) : base()
		{
			Typ_Bezeichnung = typ_Bezeichnung;
			Werte = new Dictionary<string, string>();
		}

		public string Typ_Bezeichnung { get; set; }

		public string Typ_Kennzeichnung { get; set; }

		/// <summary>
		/// Typ_Bezeichnung is skipped because the constructor already received it. Each "string" or
		/// "STRING" child of Werte holds KEY=VALUE text; for example, P1=1001 stores key P1 with
		/// value 1001. For a repeated key the first value is kept and the later one is only logged.
		/// </summary>
		internal void AnalyseXML(XmlNode node)
		{
			string _dummy; var tmp = node.Name;
			switch (_dummy = tmp)
			{
				case "Typ_Bezeichnung":
					break;

				case "Typ_Kennzeichnung":
					Typ_Kennzeichnung = node.InnerText;
					break;

				case "Werte":

					foreach (XmlNode nodeX in node.ChildNodes)
					{
						string[] werte;
						string _dummy1; var tmp1 = nodeX.Name;
						switch (_dummy1 = tmp1)
						{
							case "STRING":
							case "string":
								werte = nodeX.InnerText.Split(new char[] {'='});
								if (!Werte.ContainsKey(werte[0]))
								{
									Werte.Add(werte[0], werte[1]);
								}
								else
								{
									System.Console.WriteLine("XML_BerechnungsschrittAbstract Werte: " + werte[0] + " " + werte[1] + " schon vorhanden");
								}
								break;

							default:
								System.Console.WriteLine("XML_BerechnungsschrittAbstract Werte: " + nodeX.Name + " ! " + nodeX.InnerText);
								break;
						}
					}
					break;

				default:
					System.Console.WriteLine("XML_BerechnungsschrittAbstract: " + node.Name + " " + node.InnerText);
					break;
			}
		}

		public string DAT
		{
			get
			{
				if (Werte.ContainsKey("DAT"))
					return Werte["DAT"];
				else
					return null;
			}
		}

		public string P1
		{
			get
			{
				if (Werte.ContainsKey("P1"))
					return Werte["P1"];
				else
					return null;
			}
		}

		public string P1_IST_ALT
		{
			get
			{
				if (Werte.ContainsKey("P1_IST_ALT"))
					return Werte["P1_IST_ALT"];
				else
					return null;
			}
		}

		public string PCODE
		{
			get
			{
				if (Werte.ContainsKey("PCODE"))
					return Werte["PCODE"];
				else
					return null;
			}
		}

		public string GST
		{
			get
			{
				if (Werte.ContainsKey("GST"))
					return Werte["GST"];
				else
					return null;
			}
		}

		public string HST
		{
			get
			{
				if (Werte.ContainsKey("HST"))
					return Werte["HST"];
				else
					return null;
			}
		}

		public string X
		{
			get
			{
				if (Werte.ContainsKey("X"))
					return Werte["X"];
				else
					return null;
			}
		}

		public double XReal
		{
			get { return this.GetDoubleNaN("X"); }
		}

		/// <summary>
		/// Returns 0 for a missing key, whereas GetDoubleNaN returns NaN, which lets callers tell a
		/// missing value from a zero.
		/// </summary>
		protected double GetDouble(string Wert)
		{
			double XReal;
			if (Werte.ContainsKey(Wert))
			{
				XReal = PelroTro.FMString.ValReal(Werte[Wert]);
			}
			else
			{
				XReal = 0;
			}
			return XReal;
		}

		protected double GetDoubleNaN(string Wert)
		{
			double XReal;
			if (Werte.ContainsKey(Wert))
			{
				XReal = PelroTro.FMString.ValReal(Werte[Wert]);
			}
			else
			{
				XReal = double.NaN;
			}
			return XReal;
		}

		public string Y
		{
			get
			{
				if (Werte.ContainsKey("Y"))
					return Werte["Y"];
				else
					return null;
			}
		}

		/// <summary>
		/// Parses locally rather than through FMString. A Y of more than three characters loses its
		/// first two, so "32512345" is read as 512345, while a short Y is parsed whole. Text that
		/// does not parse gives 0, but a missing key gives NaN.
		/// </summary>
		public double YReal
		{
			get
			{
				if (Werte.ContainsKey("Y"))
				{
					double YReal = 0.0;
					if (Y.Length > 3)
						double.TryParse(Y.Substring(2), out YReal);
					else
						double.TryParse(Y, out YReal);

					return YReal;
				}
				return double.NaN;
			}
		}

		public string Z
		{
			get
			{
				if (Werte.ContainsKey("Z"))
					return Werte["Z"];
				else
					return null;
			}
		}

		/// <summary>
		/// Unlike the other text getters, SY falls back to an empty string, so callers can use it
		/// without a null check.
		/// </summary>
		public string SY
		{
			get
			{
				if (Werte.ContainsKey("SY"))
					return Werte["SY"];
				else
				{
					return "";
				}
			}
		}

		public string BEM
		{
			get
			{
				if (Werte.ContainsKey("BEM"))
					return Werte["BEM"];
				else
					return null;
			}
		}

		public string FOTO
		{
			get
			{
				if (Werte.ContainsKey("FOTO"))
					return Werte["FOTO"];
				else
					return null;
			}
		}
	}
}
