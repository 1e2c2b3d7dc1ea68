using System;
using System.IO; 

namespace PelroTro.CadBase
{
	/// <summary>
	/// benutzte Klasse um DXF-String aus Element - Überschreibung der 
	/// </summary>
	internal sealed class DxfStreamWriter
	{
		/// <summary>
		/// Streams the text pieces to a writer and adds up their lengths.
		/// </summary>
		private StreamWriter sr ;

		//      Hier wird bei jedem Schreiben eines DXF-Strings die Größe ermittelt
		private long _gesamt ; 

		internal DxfStreamWriter ( StreamWriter sr )
		{
			this.sr = sr ; 
		}

		/// <summary>
		/// Without a writer SchreibeDxfTeilString throws until Writer is assigned.
		/// </summary>
		internal DxfStreamWriter ()
		{
		}

		public long GesamtGröße
		{
			get
			{
				return this._gesamt ; 
			}
			set
			{
				this._gesamt = value ; 
			}
		}

		public StreamWriter Writer
		{
			set
			{
				this.sr = value ; 
				// A new writer restarts the count at zero.
				this._gesamt = 0 ; 
			}
		}

		internal void SchreibeDxfTeilString ( object sender , DxfWriteEventArgs e )
		{
			sr.Write ( e.TeilString ) ;
			// The count is in characters, not bytes, so it differs from file size for multi-byte
			// encodings.
			this.GesamtGröße += e.TeilString.Length ; 
		}
	}
}
