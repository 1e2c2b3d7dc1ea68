using System;

namespace PelroTro.SYBEVANFileFormats
{
	/// <summary>
	/// Gerät aus dem GPSEquipmentRecord des Feldbuchs. Eine Struktur: bis ein Record gelesen ist, gelten ihre Vorgabewerte.
	/// </summary>
	public struct GPSEquipmentRecord
	{
		public string ReceiverType;
		public string ReceiverSerialNumber;
		public string AntennaSerialNumber;
		public string AntennaType;
	}

	/// <summary>Geozentrische Koordinaten eines Punkts (Element ECEF).</summary>
	public class ECEF
	{
		public double X, Y, Z;
	}

	/// <summary>Berechnete Gitterkoordinaten eines Punkts (Element ComputedGrid).</summary>
	public class ComputedGrid
	{
		public double North, East, Elevation;
	}

	/// <summary>Qualitätsangaben einer Messung (Element QualityControl1).</summary>
	public class QualityControl1
	{
		public int NumberOfSatellites;
		public int NumberOfPositionsUsed;
		public double PDOP;
		public DateTime StartTime;
	}

	/// <summary>Masken aus dem RoverSurveyOptionsRecord, als Text aus der Datei.</summary>
	public class RoverSurveyOptionsRecord
	{
		public string ElevationMask;
		public string PDOPMask;
	}
}
