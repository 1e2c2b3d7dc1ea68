/*
 * Wraps one GPS measurement step. The constructor passes every child except ID to the base
 * AnalyseXML, which fills the Werte dictionary from KEY=VALUE strings, and each property then
 * reads one key from that dictionary. Every property returns null when its key is absent, so
 * callers must treat null as "not recorded" rather than as an empty value. The visitor reads
 * GPS_VRS and GPS_Z from here, together with the inherited P1, DAT, XReal and YReal.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public sealed class BerechnungsschrittGPS : XML_BerechnungsschrittAbstract
	{
		/// <summary>
		/// typ_Bezeichnung comes from the caller, which has already read the Typ_Bezeichnung
		/// element; AnalyseXML skips that element again.
		/// </summary>
		public BerechnungsschrittGPS(string typ_Bezeichnung, XmlNode node) : base(typ_Bezeichnung)
		{
			foreach (XmlNode nodeX in node.ChildNodes)
			{
				string _dummy; var tmp = nodeX.Name;
				switch (_dummy = tmp)
				{
					// The step's ID element is read neither here nor in the base class, so no ID
					// is kept for a step.
					case "ID":
						break;

					default:
						AnalyseXML(nodeX);
						break;
				}
			}
		}

		/// <summary>
		/// Like every getter below, this is a dictionary lookup with a null fallback; the value
		/// stays text and is not parsed, so any number conversion is left to the caller.
		/// </summary>
		public string GPS_Z_SOLL
		{
			get
			{
				if (Werte.ContainsKey("GPS_Z_SOLL"))
					return Werte["GPS_Z_SOLL"];
				else
					return null;
			}
		}

		public string GPS_AH
		{
			get
			{
				if (Werte.ContainsKey("GPS_AH"))
					return Werte["GPS_AH"];
				else
					return null;
			}
		}

		public string GPS_ANZEP
		{
			get
			{
				if (Werte.ContainsKey("GPS_ANZEP"))
					return Werte["GPS_ANZEP"];
				else
					return null;
			}
		}

		public string GPS_DAT
		{
			get
			{
				if (Werte.ContainsKey("GPS_DAT"))
					return Werte["GPS_DAT"];
				else
					return null;
			}
		}

		public string GPS_HGENAU
		{
			get
			{
				if (Werte.ContainsKey("GPS_HGENAU"))
					return Werte["GPS_HGENAU"];
				else
					return null;
			}
		}

		public string GPS_SV
		{
			get
			{
				if (Werte.ContainsKey("GPS_SV"))
					return Werte["GPS_SV"];
				else
					return null;
			}
		}

		public string GPS_SV_GPS
		{
			get
			{
				if (Werte.ContainsKey("GPS_SV_GPS"))
					return Werte["GPS_SV_GPS"];
				else
					return null;
			}
		}

		/// <summary>
		/// The visitor compares this with the point's VRef; each change of this text raises the
		/// point's NumREF by one.
		/// </summary>
		public string GPS_VRS
		{
			get
			{
				if (Werte.ContainsKey("GPS_VRS"))
					return Werte["GPS_VRS"];
				else
					return null;
			}
		}

		public string GPS_X
		{
			get
			{
				if (Werte.ContainsKey("GPS_X"))
					return Werte["GPS_X"];
				else
					return null;
			}
		}

		public string GPS_Y
		{
			get
			{
				if (Werte.ContainsKey("GPS_Y"))
					return Werte["GPS_Y"];
				else
					return null;
			}
		}

		/// <summary>
		/// The visitor parses this value with FMString.ValReal into the point's HEllip, but only
		/// the first time a point gets an Art.
		/// </summary>
		public string GPS_Z
		{
			get
			{
				if (Werte.ContainsKey("GPS_Z"))
					return Werte["GPS_Z"];
				else
					return null;
			}
		}

		public string GPS_GEOID
		{
			get
			{
				if (Werte.ContainsKey("GPS_GEOID"))
					return Werte["GPS_GEOID"];
				else
					return null;
			}
		}

		public string GPS_HDOP
		{
			get
			{
				if (Werte.ContainsKey("GPS_HDOP"))
					return Werte["GPS_HDOP"];
				else
					return null;
			}
		}

		public string GPS_VDOP
		{
			get
			{
				if (Werte.ContainsKey("GPS_VDOP"))
					return Werte["GPS_VDOP"];
				else
					return null;
			}
		}

		public string GPS_PDOP
		{
			get
			{
				if (Werte.ContainsKey("GPS_PDOP"))
					return Werte["GPS_PDOP"];
				else
					return null;
			}
		}

		public string GPS_KQ2D
		{
			get
			{
				if (Werte.ContainsKey("GPS_KQ2D"))
					return Werte["GPS_KQ2D"];
				else
					return null;
			}
		}

		public string GPS_KQ3D
		{
			get
			{
				if (Werte.ContainsKey("GPS_KQ3D"))
					return Werte["GPS_KQ3D"];
				else
					return null;
			}
		}

		public string SCHRAEG
		{
			get
			{
				if (Werte.ContainsKey("SCHRAEG"))
					return Werte["SCHRAEG"];
				else
					return null;
			}
		}

		public string GPS_ANTENNE
		{
			get
			{
				if (Werte.ContainsKey("GPS_ANTENNE"))
					return Werte["GPS_ANTENNE"];
				else
					return null;
			}
		}

		public string GPS_SERIENNR
		{
			get
			{
				if (Werte.ContainsKey("GPS_SERIENNR"))
					return Werte["GPS_SERIENNR"];
				else
					return null;
			}
		}

		public string GPS_DOP
		{
			get
			{
				if (Werte.ContainsKey("GPS_DOP"))
					return Werte["GPS_DOP"];
				else
					return null;
			}
		}

		public string UNDULATIONSTABELLE
		{
			get
			{
				if (Werte.ContainsKey("UNDULATIONSTABELLE"))
					return Werte["UNDULATIONSTABELLE"];
				else
					return null;
			}
		}

		public string GPS_HOEHENOFFSET
		{
			get
			{
				if (Werte.ContainsKey("GPS_HOEHENOFFSET"))
					return Werte["GPS_HOEHENOFFSET"];
				else
					return null;
			}
		}
	}
}
