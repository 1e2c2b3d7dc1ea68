using System;
using System.Text;
using System.IO;

namespace PelroTro.SYBEVANFileFormats
	{
    /// <summary>
    /// Abstrakter Basiszugriff auf Datei
    /// </summary>
	public abstract class DateiLeserBase
		{
		/// <summary>
		/// bool für ende der Datei
		/// </summary>
		internal bool EndeDerDatei{get; set;}
		/// <summary>
		/// String zum konstanten lesen der Datei
		/// für neues Objekt wird ein Leerstring erzeugt
		/// </summary>
		internal string Input{get; set;}
		/// <summary>
		/// streamreader für den Basiszugriff auf das Dokument.
		/// </summary>
		protected TextReader _StreamReader;

		#region "IDisposable Implementation"
		/// <summary>
		/// Has Dispose been called?
		/// </summary>
		protected bool disposed;
		#endregion

		#region "Konstruktoren"
		/// <summary>
		/// Abstrakter Konstruktor um eine Stringleere Datei zu öffnen
		/// </summary>
		public DateiLeserBase()
			{
			// With an empty reader the first NextInput call already reports the end of the file.
			_StreamReader = new StringReader("");
			}
		/// <summary>
		/// Constructor für DateiLeserBase
		/// </summary>
		/// <param name="stream">Zu lesender Stream
		/// </param>
		/// <param name="encoding">
		/// Der zu verwendende <see cref="System.Text.Encoding"/>.
		/// Das ist paradox, da der Bytestream einmal in einen Textstream umgewandelt wird. Also kann der Encoding nur
		/// für die weitere Auswertung gebraucht wird.
		/// </param>
		public DateiLeserBase(Stream stream, System.Text.Encoding encoding)
			{
			Stream = stream;
			// The stream is stored as well as wrapped, so Dispose can close both of them.
			_StreamReader = new StreamReader(stream,encoding );
			}
		/// <summary>
		/// Constructor für DateiLeserBase
		/// </summary>
		/// <param name="textreader">Zu lesender Stream als TextReader.</param>
		/// <remarks>Der <see cref="TextReader"/> kommt meistens aus einem StringReader.</remarks>
		public DateiLeserBase(TextReader textreader)
			{
			_StreamReader = textreader;
			}
		#endregion
		#region "Schließen bzw Entsorgen der Datei"
		/// <summary>
		/// DefaultImplemenation für das abklassifizieren des StreamReaders bzw des Streams, sofern es existiert.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
			{
			// The disposed check makes repeated Close or Dispose calls harmless.
			if (!this.disposed)
				{
				if (disposing)
					{
					if (_StreamReader != null)
						{
						_StreamReader.Dispose();
						_StreamReader = null;
						}
					if (_Stream != null)
						{
						_Stream.Dispose();
						_Stream = null;
						}
					}
				}
			disposed = true;
			}
		/// <summary>
		/// close-Functionality
		/// </summary>
		public void Close()
			{
			// Dispose managed resources.
			Dispose(true);
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
			}
		public virtual void Dispose()
			{
			this.Close();
			}
		#endregion

		#region "Next-Input-Methode"
		/// <summary>
		/// Auslesen einer Datei bzw eines Streamreader-Object-Methode.
		/// </summary>
		/// <remarks>
		/// Authentische Methode für das Auslesen eines Steams. 
		/// Verändert im wesentlichen nur im Abgeleiteten Objekt.
		/// Ist für alle DateiLeser gleich.
		/// </remarks>
		public String NextInput
			{
			get
				{
				while ((Input = _StreamReader.ReadLine())!= null )
					{
					// Each line is padded to 80 so that callers can take fixed columns without
					// length checks; longer lines are not shortened.
					Input = Input.PadRight(80);
					// Comment lines are skipped here, so a caller never receives one.
					if (this.isKommentarZeile(Input))
						{
						continue;
						}
					else
						{
						break;
						}
					}
				// At the end of the input, 80 blanks are returned instead of null and EndeDerDatei
				// is set; callers should test the flag rather than the string.
				if (Input == null)
					{
					Input = "".PadRight(80);
					EndeDerDatei =true;
					}
				return this.Input;
				}
			}
		#endregion

		#region "Abstrakte Methoden"
			/// <summary>
			/// prüft, ob es eine Kommentarzeile ist und überspringt diese ggf.
			/// </summary>
			/// <param name="Input"></param>
			/// <remarks>
			/// Wird in der Basisimplementation als Default genutzt.
			/// </remarks>
			internal virtual bool isKommentarZeile(String Input)
				{
				// By default no line counts as a comment; derived readers override this.
				bool Result = false;
				return Result;
				}
		#endregion
		#region "Streameigenschaften"
		/// <summary>
		/// Stream
		/// </summary>
		protected Stream _Stream;
		/// <summary>
		/// Stream
		/// </summary>
		public Stream Stream
			{
			get { return this._Stream; }
			set { this._Stream = value; }
			}
		#endregion
		}
	}
