using System;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Eine ganz normales Objekt um eine Caplanformat Zeilen im 15CN Standard abzubilden.
	/// </summary>
	public class CaplanNStandpunkt
		{
		/// <summary>
		/// interner Konstruktur für das Erzeugen des Folgeobjekts
		/// </summary>
		public CaplanNStandpunkt()
			{
			_Richtungen = new CaplanNRichtungen();
			}

		/// <summary>
		/// Caplan6-Zeile einlesen
		/// </summary>
		/// <param name="input"></param>
		public CaplanNStandpunkt(String input)
			{
			// The list is created before anything else so AddRichtung works on a station read from
			// a line.
			_Richtungen = new CaplanNRichtungen();
			if (input.Length < 60)
				{
				input = input.PadRight(60);
				}
			// Only the first 16 columns are read, and the rest of the station line is ignored.
			this.PKZ = input.Substring(0,16);
			}

		#region "PKZ"
			protected bool _IsPKZ;
			public virtual bool IsPKZ
				{
				get {return _IsPKZ; }
				set {_IsPKZ = value;}
				}
			protected String _PKZ;
			public virtual String PKZ
				{
				get {return _PKZ; }
				set 
					{_PKZ = value; 
					IsPKZ = true;
					}
				}
			#endregion

		#region "Richtungen"
		/// <summary>
		/// Liste der Richtungen vom Standpunkt.
		/// </summary>
		protected CaplanNRichtungen _Richtungen;
		/// <summary>
		/// Liste der Richtungen vom Standpunkt.
		/// </summary>
		public CaplanNRichtungen Richtungen
			{get { return _Richtungen; }
			}
		/// <summary>
		/// die Anzahl der Elemente in der Liste
		/// </summary>
		/// <remarks>
		/// Für Excellente Leistungen und Spezialisten: .Count
		/// </remarks>
		public int ZahlDerRichtungen
			{
			get
				{if (_Richtungen != null)
					{
					// The null branch is never taken through these constructors, since both of
					// them create the list.
					return _Richtungen.Count;
					}
				else
					{return 0;}
				}
			}
		public void AddRichtung(string Input)
			{
			// Each call parses a whole direction line; the caller has to pass only lines that
			// belong to this station.
			_Richtungen.Add(new CaplanNRichtung(Input));
			}

#endregion
		}
	}
