/*
 * Reads a Trimble field-book XML job from a text reader and collects its static GPS points with
 * their grid coordinates, precision and satellite quality data. The constructor drives everything:
 * Initialize loads the XML and hands each top-level section to a reader, ReadFieldBook walks the
 * records in document order, and ReadPointRecord builds one PointRecord per point from nested
 * helpers. Initialisation records read before a point set the counter that names its reference, so
 * record order matters. Element names with no case are printed to the console, and names listed
 * with an empty case are skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Xml;
using System.Windows.Forms;

namespace PelroTro.SYBEVANFileFormats
{
	public sealed class TrimbleFieldBook : DateiLeserBase
	{
		private XmlDocument Doc;
		/// <summary>
		/// Counts InitialisationRecord elements whose InitialisationCounter child is reached, not
		/// the value written in that child; ReadPointRecord turns it into the RefName of later
		/// points.
		/// </summary>
		private int InitialisationCounter = 0;

		public TrimbleFieldBook(TextReader textreader)
			: base(textreader)
		{
			Initialize_Vars();
			Initialize();
			// The constructor does all the parsing and then writes one summary line per kept point
			// to the console. A point with no ComputedGrid or QualityControl1 element leaves those
			// fields null, and such a point is not written.
			foreach (PointRecord pr in ListOfPointRecords)
			{
				if (pr.ComputedGrid == null || pr.QualityControl1 == null)
				{
					continue;
				}
				System.Console.WriteLine(pr.Name + " " + pr.RefName + " " + pr.ComputedGrid.North.ToString("F3") + "HP: " + 
					pr.Precision.ToString("F3") + " SV " + pr.QualityControl1.NumberOfSatellites + " PDop " + pr.QualityControl1.PDOP.ToString("F3") + 
					" T " + pr.QualityControl1.StartTime.ToShortDateString() + " Z " + pr.QualityControl1.StartTime.ToShortTimeString());
			}
		}

		private void Initialize_Vars() { }

		private void Initialize()
		{
			// The whole document is loaded at once from the base class reader; malformed XML
			// throws from Load and so from the constructor.
			Doc = new XmlDocument();
			Doc.Load(_StreamReader);
			XmlNode currNode;
			currNode = Doc.FirstChild;
			// The second top-level node is the container whose children are dispatched, so a
			// leading node such as an XML declaration is expected before it.
			currNode = Doc.ChildNodes[1];
			foreach (XmlNode child in currNode.ChildNodes)
			{
				switch (child.Name)
				{
					case "FieldBook":
						ReadFieldBook(child);
						break;
					case "Reductions":
						ReadReductions(child);
						break;
					case "Environment":
						ReadEnvironment(child);
						break;
					default:
						System.Console.WriteLine("Initialize: " + child.Name);
						break;
				}
			}
		}

		private void ReadFieldBook(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "InstrumentRecord":
						break;
					case "StationRecord":
						break;
					case "BackBearingRecord":
						break;
					case "TargetRecord":
						break;
					case "UnitsRecord":
						break;
					case "AtmosphereRecord":
						break;
					case "DatumRecord":
						break;
					case "ProjectionRecord":
						break;
					case "EllipsoidRecord":
						break;
					case "FeatureCodingRecord":
						break;
					case "CoordinateSystemRecord":
						break;
					case "HorizontalAdjustmentRecord":
						break;
					case "VerticalAdjustmentRecord":
						break;
					case "CorrectionsRecord":
						break;
					case "JobPropertiesRecord":
						break;
					case "TimeZoneRecord":
						break;
					case "RoverSurveyOptionsRecord":
						ReadRoverSurveyOptionsRecord(child);
						break;
					case "NTRIPDataSourceRecord":
						break;
					case "NoteRecord":
						ReadNoteRecord(child);
						break;
					case "SurveyEventRecord":
						break;
					case "GPSEquipmentRecord":
						ReadGPSEquipmentRecord(child);
						break;
					case "AntennaRecord":
						break;
					case "InitialisationRecord":
						ReadInitialisationRecord(child);
						break;
					case "PointRecord":
						// ReadPointRecord sets Methode only when the Method value is
						// GpsStaticObservation, so records with another method or no Method
						// element are read and then dropped here.
						PointRecord pr = ReadPointRecord(child);
						if (pr.Methode == "GpsStaticObservation")
						{
							ListOfPointRecords.Add(pr);
						}
						break;
					default:
						System.Console.WriteLine("ReadFieldBook: " + child.Name);
						break;
				}
			}
		}

		private void ReadReductions(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "Point":
						break;
					default:
						System.Console.WriteLine("ReadReductions: " + child.Name);
						break;
				}
			}
		}

		private void ReadEnvironment(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "DisplaySettings":
						break;
					case "CoordinateSystem":
						break;
					case "JobSettings":
						break;
					case "TimeZone":
						break;
					default:
						System.Console.WriteLine("ReadEnvironment: " + child.Name);
						break;
				}
			}
		}

		public string ElevationMask
		{
			get
			{
				// Holds whatever text the last ElevationMask element contained, and null if no
				// RoverSurveyOptionsRecord supplied one.
				return RoverSurveyOptions.ElevationMask;
			}
		}

		private void ReadRoverSurveyOptionsRecord(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "ElevationMask":
						RoverSurveyOptions.ElevationMask = child.InnerText;
						break;
					case "PDOPMask":
						RoverSurveyOptions.PDOPMask = child.InnerText;
						break;
					default:
						System.Console.WriteLine("ReadRoverSurveyOptionsRecord: " + child.Name);
						break;
				}
			}
		}

		private void ReadNoteRecord(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "Notes":
						XmlNode notes = node.FirstChild;
						XmlNode notes1 = notes.FirstChild;
						if (notes1.InnerText.StartsWith("VRS-Basis:"))
						{
							// NumberInits counts notes whose first child text starts with the VRS
							// prefix; nothing else in this class reads it.
							NumberInits++;
						}
						break;
					default:
						System.Console.WriteLine("ReadNoteRecord: " + child.Name);
						break;
				}
			}
		}

		public string GPSManufacturer
		{
			get
			{
				return "Trimble";
			}
		}

		public string GPSType
		{
			get
			{
				// The equipment getters return the values copied from the last GPSEquipmentRecord
				// read, and stay unset if the job has none.
				return GPSEquipment.ReceiverType;
			}
		}

		public string ReceiverSerialNumber
		{
			get
			{
				return GPSEquipment.ReceiverSerialNumber;
			}
		}

		public string AntennaSerialNumber
		{
			get
			{
				return GPSEquipment.AntennaSerialNumber;
			}
		}

		private void ReadGPSEquipmentRecord(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "ReceiverType":
						GPSEquipment.ReceiverType = child.InnerText;
						break;
					case "ReceiverFirmwareVersion":
						break;
					case "ReceiverSerialNumber":
						GPSEquipment.ReceiverSerialNumber = child.InnerText;
						// The receiver serial also serves as the antenna serial. A non-blank
						// AntennaSerialNumber read later replaces it; if that element comes
						// earlier, this line overwrites it again.
						GPSEquipment.AntennaSerialNumber = child.InnerText;
						break;
					case "AntennaType":
						GPSEquipment.AntennaType = child.InnerText;
						break;
					case "AntennaSerialNumber":
						if (!String.IsNullOrWhiteSpace(child.InnerText))
						{
							GPSEquipment.AntennaSerialNumber = child.InnerText;
						}
						break;
					case "AntennaNumber":
						break;
					case "AntennaMeasurementMethod":
						break;
					case "AntennaVerticalOffset":
						break;
					case "AntennaHorizontalOffset":
						break;
					case "AntennaMethod":
						break;
					case "AntennaTapeAdjustment":
						break;
					default:
						System.Console.WriteLine("ReadGPSEquipmentRecord: " + child.Name);
						break;
				}
			}
		}

		private GPSEquipmentRecord GPSEquipment;



		private void ReadInitialisationRecord(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				// Once a child's text is LostInitialisation the rest of the record is skipped, so
				// the counter rises only if its InitialisationCounter element comes before that
				// child.
				if (child.InnerText == "LostInitialisation")
				{
					break;
				}
				switch (child.Name)
				{
					case "InitialisationEvent":
						break;
					case "InitialisationType":
						break;
					case "InitialisationCounter":
						// Each counted record moves later points to the next reference name: after
						// two counted records a point gets RefName VRS-2.
						InitialisationCounter++;
						break;
					case "SurveyType":
						break;
					case "Time":
						break;
					case "PointName":
						break;
					default:
						System.Console.WriteLine("ReadInitialisationRecord: " + child.Name);
						break;
				}
			}
		}

		private PointRecord ReadPointRecord(XmlNode node)
		{
			PointRecord pr = new PointRecord();
			foreach (XmlNode child in node.ChildNodes)
			{
				// Stops reading at a non-static Method, leaving Methode null so the caller drops
				// the record; fields already read before it stay set.
				if (child.Name == "Method" && child.InnerText != "GpsStaticObservation")
				{
					break;
				}
				switch (child.Name)
				{
					case "Name":
						pr.Name = child.InnerText;
						break;
					case "Code":
						pr.Code = child.InnerText;
						break;
					case "SurveyMethod":
						pr.SurveyMethod = child.InnerText;
						break;
					case "ComputedGrid":
						pr.ComputedGrid = ReadComputedGrid(child);
						break;
					case "ECEF":
						pr.ECEF = ReadECEF(child);
						break;
					case "Method":
						pr.Methode = child.InnerText;
						break;
					case "Precision":
						pr.Precision = ReadHorizontalPrecition(child);
						break;
					case "QualityControl1":
						pr.QualityControl1 = ReadQualityControl1(child);
						break;
					case "QualityControl2":
						break;
					case "Classification":
						break;
					case "Deleted":
						break;
					case "AntennaID":
						break;
					default:
						System.Console.WriteLine("ReadPointRecord: " + child.Name);
						break;
				}
				// RefName is refreshed after each child that is handled, so it reflects the
				// counter at parse time, and a record that breaks at its first child keeps RefName
				// null.
				pr.RefName = "VRS-" + InitialisationCounter.ToString();
			}
			return pr;
		}

		private ECEF ReadECEF(XmlNode node)
		{
			ECEF ecef = new ECEF();
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "X":
						// Numbers are parsed with the en-US format, so a decimal point is expected
						// whatever the machine culture; a malformed value throws FormatException
						// and stops the whole parse.
						ecef.X = Double.Parse(child.InnerText, nfi);
						break;
					case "Y":
						ecef.Y = Double.Parse(child.InnerText, nfi);
						break;
					case "Z":
						ecef.Z = Double.Parse(child.InnerText, nfi);
						break;
					default:
						System.Console.WriteLine("ReadECEF: " + child.Name);
						break;
				}
			}
			return ecef;
		}

		private ComputedGrid ReadComputedGrid(XmlNode node)
		{
			ComputedGrid cg = new ComputedGrid();
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "North":
						cg.North = Double.Parse(child.InnerText, nfi);
						break;
					case "East":
						cg.East = Double.Parse(child.InnerText, nfi);
						break;
					case "Elevation":
						cg.Elevation = Double.Parse(child.InnerText, nfi);
						break;
					default:
						System.Console.WriteLine("ReadComputedGrid: " + child.Name);
						break;
				}
			}
			return cg;
		}

		private double ReadHorizontalPrecition(XmlNode node)
		{
			// Minus one is returned when no Horizontal child exists, and that value then appears
			// in the console summary.
			double hp = -1.0;
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "Vertical":
						break;
					case "Horizontal":
						hp = Double.Parse(child.InnerText, nfi);
						break;
					default:
						System.Console.WriteLine("ReadHorizontalPrecisition: " + child.Name);
						break;
				}
			}
			return hp;
		}

		private QualityControl1 ReadQualityControl1(XmlNode node)
		{
			QualityControl1 qc1 = new QualityControl1();
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "NumberOfSatellites":
						qc1.NumberOfSatellites = int.Parse(child.InnerText, nfi);
						break;
					case "RelativeDOPs":
						break;
					case "PDOP":
						qc1.PDOP = double.Parse(child.InnerText, nfi);
						break;
					case "HDOP":
						break;
					case "VDOP":
						break;
					case "RMS":
						break;
					case "NumberOfPositionsUsed":
						qc1.NumberOfPositionsUsed = int.Parse(child.InnerText, nfi);
						break;
					case "HorizontalStandardDeviation":
						break;
					case "VerticalStandardDeviation":
						break;
					case "MonitorStatus":
						break;
					case "StartTime":
						// StartTime is converted at once from GPS week and seconds to a DateTime
						// through GPSTime.Datum.
						qc1.StartTime = ReadGPSTime(child);
						break;
					case "EndTime":
						break;
					default:
						System.Console.WriteLine("ReadQualityControl1: " + child.Name);
						break;
				}
			}
			return qc1;
		}

		private DateTime ReadGPSTime(XmlNode node)
		{
			// Missing GPSWeek or Seconds elements stay zero, which gives a time counted only from
			// the other value.
			GPSTime gpst = new GPSTime();
			foreach (XmlNode child in node.ChildNodes)
			{
				switch (child.Name)
				{
					case "GPSWeek":
						gpst.GPSWeek = int.Parse(child.InnerText, nfi);
						break;
					case "Seconds":
						gpst.Seconds = int.Parse(child.InnerText, nfi);
						break;
					default:
						System.Console.WriteLine("ReadGPSTime: " + child.Name);
						break;
				}
			}
			return gpst.Datum;
		}

		private int NumberInits = 0;
		/// <summary>
		/// Shared by every parse helper so numeric text reads the same on any system culture.
		/// </summary>
		private static NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
		private RoverSurveyOptionsRecord RoverSurveyOptions = new RoverSurveyOptionsRecord();
		/// <summary>
		/// Filled only with points whose Method is GpsStaticObservation, in the order they appear
		/// in the field book.
		/// </summary>
		public List<PointRecord> ListOfPointRecords = new List<PointRecord>();
	}

	/// <summary>
	/// Plain holder for one parsed point; reference fields stay null when their element is absent,
	/// and Precision stays zero if no Precision element exists.
	/// </summary>
	public class PointRecord
	{
		public string Name;
		public string RefName;
		public string Code;
		public string Methode;
		public string SurveyMethod;
		public ECEF ECEF;
		public ComputedGrid ComputedGrid;
		public double Precision;
		public QualityControl1 QualityControl1;
	}

}

namespace PelroTro.GCRFileFormats
{
	/// <summary>
	/// Holds a time as whole weeks and seconds since the epoch in Datum, both read as integers.
	/// </summary>
	public struct GPSTime
	{
		public int GPSWeek;
		public int Seconds;

		public DateTime Datum
		{
			get
			{
				DateTime dt = new DateTime(1980, 1, 6, 0, 0, 0);
				// Weeks become days and 18 is subtracted from the seconds before adding to the
				// epoch: GPSWeek 2 with Seconds 3618 gives 14 days and 3600 seconds, the epoch
				// plus 14 days and one hour.
				TimeSpan ts = new TimeSpan(GPSWeek * 7, 0, 0, Seconds - 18);
				return dt + ts;
			}
		}
	}
}
