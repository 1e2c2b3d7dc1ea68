/*
 * Provides two Windows Forms dialogs and a text log writer. Password_Abfrage_Forms lays out a user
 * name box and a masked password box. AnzeigeDerTransformationsparameter shows values that a
 * caller assigns through write-only properties, places them in disabled text boxes, and reports
 * the user's choice through DialogResult. LogFile opens a file when DateiName is assigned and
 * writes a timestamped header before the first message. On close it either adds a closing line or
 * deletes the file if nothing was written; a new LogFile starts closed and ignores messages until
 * DateiName is set.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// InitializeForm builds the whole layout in one pass; the user name box starts empty and the
	/// password box starts with preset text.
	/// </summary>
	public class Password_Abfrage_Forms : Form
	{
		protected Button obtnOK;

		protected CheckBox ochkSollZeigen;

		protected TextBox otbPasswort;

		protected TextBox otbBenutzername;

		protected Label olblPasswort;

		protected Label olblBenutzer;

		public Password_Abfrage_Forms()
		{
			InitializeForm();
		}

		[DebuggerStepThrough]
		public void InitializeForm()
		{
		    this.obtnOK = new System.Windows.Forms.Button();
		    this.ochkSollZeigen = new System.Windows.Forms.CheckBox();
		    this.otbPasswort = new System.Windows.Forms.TextBox();
		    this.otbBenutzername = new System.Windows.Forms.TextBox();
		    this.olblPasswort = new System.Windows.Forms.Label();
		    this.olblBenutzer = new System.Windows.Forms.Label();
		    // Layout is suspended while the controls are positioned and added, then resumed at the
		    // end, so the form lays out once rather than after every change.
		    this.SuspendLayout();
		    // 
		    // Password_Abfrage_Forms
		    // 
		    this.ClientSize = new System.Drawing.Size(504, 136);
		    this.Location = new System.Drawing.Point(100, 100);
		    this.Name = "Password_Abfrage_Forms";
		    this.Text = "Password_Abfrage_Forms";
		    // 
		    // btnOK
		    // 
		    this.AcceptButton = this.obtnOK;
		    this.obtnOK.Location = new System.Drawing.Point(248, 96);
		    this.obtnOK.Name = "btnOK";
		    this.obtnOK.Size = new System.Drawing.Size(75, 23);
		    this.obtnOK.TabIndex = 5;
		    this.obtnOK.Text = "OK";
		    this.Controls.Add(this.obtnOK);
		    // 
		    // chkSollZeigen
		    // 
		    this.ochkSollZeigen.Location = new System.Drawing.Point(16, 80);
		    this.ochkSollZeigen.Name = "chkSollZeigen";
		    this.ochkSollZeigen.Size = new System.Drawing.Size(104, 24);
		    this.ochkSollZeigen.TabIndex = 4;
		    this.ochkSollZeigen.Text = "Anzeigen?";
		    this.Controls.Add(this.ochkSollZeigen);
		    // 
		    // tbPasswort
		    // 
		    this.otbPasswort.Location = new System.Drawing.Point(120, 48);
		    this.otbPasswort.Name = "tbPasswort";
		    this.otbPasswort.Size = new System.Drawing.Size(232, 20);
		    this.otbPasswort.TabIndex = 3;
		    this.otbPasswort.Text = "password";
		    // Shows the system masking character in place of the typed text, including the preset
		    // value.
		    this.otbPasswort.UseSystemPasswordChar = true;
		    this.Controls.Add(this.otbPasswort);
		    // 
		    // tbBenutzername
		    // 
		    this.otbBenutzername.Location = new System.Drawing.Point(120, 16);
		    this.otbBenutzername.Name = "tbBenutzername";
		    this.otbBenutzername.Size = new System.Drawing.Size(232, 20);
		    this.otbBenutzername.TabIndex = 2;
		    this.Controls.Add(this.otbBenutzername);
		    // 
		    // lblPasswort
		    // 
		    this.olblPasswort.Location = new System.Drawing.Point(16, 48);
		    this.olblPasswort.Name = "lblPasswort";
		    this.olblPasswort.Size = new System.Drawing.Size(100, 23);
		    this.olblPasswort.TabIndex = 1;
		    this.olblPasswort.Text = "Passwort";
		    this.Controls.Add(this.olblPasswort);
		    // 
		    // lblBenutzer
		    // 
		    this.olblBenutzer.Location = new System.Drawing.Point(16, 16);
		    this.olblBenutzer.Name = "lblBenutzer";
		    this.olblBenutzer.Size = new System.Drawing.Size(100, 23);
		    this.olblBenutzer.TabIndex = 0;
		    this.olblBenutzer.Text = "Benutzername";
		    this.Controls.Add(this.olblBenutzer);
		    this.ResumeLayout();
		}
	}
}
public static class LeeresModul
{
	static LeeresModul()
	{
	}
}
namespace PelroTro.FenteNor
{
	/// <summary>
	/// The dialog only displays values: they arrive through the write-only properties, every value
	/// box is disabled, and the two buttons only set DialogResult.
	/// </summary>
	public class AnzeigeDerTransformationsparameter : Form
	{
		protected ToolTip oToolTip1;

		protected Label oLabel5;

		protected Button obtnCancel;

		protected TextBox otbMassstab2;

		protected Label olblMassstab2;

		protected TextBox otbKurtosis;

		protected Label olblKurtosis;

		protected Button obtnOK;

		protected TextBox otbMassstab;

		protected Label oLabel4;

		protected TextBox otbMaxRestklaffeHoch;

		protected TextBox otbMaxRestklaffeRechts;

		protected Label oLabel3;

		protected Label oLabel2;

		protected TextBox otbAnzahlDerPasspunkte;

		protected Label oLabel1;

		private void SetzeAnzahlDerPasspunkte(int AnzahlDerPasspunkte)
		{
			otbAnzahlDerPasspunkte.Text = AnzahlDerPasspunkte.ToString();
		}

		private void SetzeMaximaleRestklaffeRechts(double MaximaleRestklaffeRechts)
		{
			// ToString uses the current culture, so a German locale shows 0,0123 where an
			// invariant culture shows 0.0123; the other Setze methods format the same way.
			otbMaxRestklaffeRechts.Text = MaximaleRestklaffeRechts.ToString();
		}

		private void SetzeMaximaleRestklaffeHoch(double MaximaleRestklaffeHoch)
		{
			otbMaxRestklaffeHoch.Text = MaximaleRestklaffeHoch.ToString();
		}

		private void SetzeMaßstab(double Maßstab)
		{
			otbMassstab.Text = Maßstab.ToString();
		}

		private void SetzeMaßstab2(double Maßstab2)
		{
			otbMassstab2.Text = Maßstab2.ToString();
			// Zero means no second scale. For example, 0.0 hides both the box and its label, while
			// 1.0002 shows them with that number. The text is assigned in both cases, even when
			// hidden.
			if (Maßstab2 != 0.0)
			{
				otbMassstab2.Visible = true;
				olblMassstab2.Visible = true;
			}
			else
			{
				otbMassstab2.Visible = false;
				olblMassstab2.Visible = false;
			}
		}

		private void SetzeKurtosis(double Kurtosis)
		{
			otbKurtosis.Text = Kurtosis.ToString();
		}

		public AnzeigeDerTransformationsparameter()
		{
			InitializeForm();
		}

		public void btnCancelClick(object sender, EventArgs e)
		{
			// Assigning DialogResult on a form shown with ShowDialog closes it and hands Cancel
			// back to the caller.
			DialogResult = DialogResult.Cancel;
		}

		public void btnOKClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		[DebuggerStepThrough]
		public void InitializeForm()
		{
		    this.oToolTip1 = new System.Windows.Forms.ToolTip();
		    this.oLabel5 = new System.Windows.Forms.Label();
		    this.obtnCancel = new System.Windows.Forms.Button();
		    this.otbMassstab2 = new System.Windows.Forms.TextBox();
		    this.olblMassstab2 = new System.Windows.Forms.Label();
		    this.otbKurtosis = new System.Windows.Forms.TextBox();
		    this.olblKurtosis = new System.Windows.Forms.Label();
		    this.obtnOK = new System.Windows.Forms.Button();
		    this.otbMassstab = new System.Windows.Forms.TextBox();
		    this.oLabel4 = new System.Windows.Forms.Label();
		    this.otbMaxRestklaffeHoch = new System.Windows.Forms.TextBox();
		    this.otbMaxRestklaffeRechts = new System.Windows.Forms.TextBox();
		    this.oLabel3 = new System.Windows.Forms.Label();
		    this.oLabel2 = new System.Windows.Forms.Label();
		    this.otbAnzahlDerPasspunkte = new System.Windows.Forms.TextBox();
		    this.oLabel1 = new System.Windows.Forms.Label();
		    this.SuspendLayout();
		    // 
		    // AnzeigeDerTransformationsparameter
		    // 
		    this.ClientSize = new System.Drawing.Size(296, 224);
		    this.Location = new System.Drawing.Point(100, 100);
		    this.Name = "AnzeigeDerTransformationsparameter";
		    this.Text = "Transformationsparameter";
		    // Enter triggers the OK button and Escape the cancel button, so the keyboard yields
		    // the same DialogResult as a click.
		    this.AcceptButton = this.obtnOK;
		    this.CancelButton = this.obtnCancel;
		    // 
		    // Label5
		    // 
		    this.oLabel5.Location = new System.Drawing.Point(8, 168);
		    this.oLabel5.Name = "Label5";
		    this.oLabel5.Size = new System.Drawing.Size(128, 32);
		    this.oLabel5.TabIndex = 15;
		    this.oLabel5.Text = "Faktor für Restklaffenverteilung";
		    this.Controls.Add(this.oLabel5);
		    // 
		    // btnCancel
		    // 
		    this.obtnCancel.Click += new System.EventHandler(this.btnCancelClick);
		    this.obtnCancel.Location = new System.Drawing.Point(8, 200);
		    this.obtnCancel.Name = "btnCancel";
		    this.obtnCancel.Size = new System.Drawing.Size(120, 23);
		    this.obtnCancel.TabIndex = 14;
		    this.obtnCancel.Text = "Nicht transformieren";
		    this.obtnCancel.Visible = true;
		    this.Controls.Add(this.obtnCancel);
		    // 
		    // tbMassstab2
		    // 
		    this.otbMassstab2.Enabled = false;
		    this.otbMassstab2.Location = new System.Drawing.Point(184, 104);
		    this.otbMassstab2.Name = "tbMassstab2";
		    this.otbMassstab2.Size = new System.Drawing.Size(100, 22);
		    this.otbMassstab2.TabIndex = 13;
		    // Starts hidden together with its label; only SetzeMaßstab2 with a nonzero value makes
		    // them visible.
		    this.otbMassstab2.Visible = false;
		    this.Controls.Add(this.otbMassstab2);
		    // 
		    // lblMassstab2
		    // 
		    this.olblMassstab2.Location = new System.Drawing.Point(8, 104);
		    this.olblMassstab2.Name = "lblMassstab2";
		    this.olblMassstab2.Size = new System.Drawing.Size(100, 23);
		    this.olblMassstab2.TabIndex = 12;
		    this.olblMassstab2.Text = "Maßstab2";
		    this.olblMassstab2.Visible = false;
		    this.Controls.Add(this.olblMassstab2);
		    // 
		    // tbKurtosis
		    // 
		    this.otbKurtosis.Enabled = false;
		    this.otbKurtosis.Location = new System.Drawing.Point(184, 128);
		    this.otbKurtosis.Name = "tbKurtosis";
		    this.otbKurtosis.Size = new System.Drawing.Size(100, 22);
		    this.otbKurtosis.TabIndex = 10;
		    this.Controls.Add(this.otbKurtosis);
		    // 
		    // lblKurtosis
		    // 
		    this.olblKurtosis.Location = new System.Drawing.Point(8, 128);
		    this.olblKurtosis.Name = "lblKurtosis";
		    this.olblKurtosis.Size = new System.Drawing.Size(100, 23);
		    this.olblKurtosis.TabIndex = 9;
		    this.olblKurtosis.Text = "Kurtosis";
		    this.Controls.Add(this.olblKurtosis);
		    // 
		    // btnOK
		    // 
		    this.obtnOK.Click += new System.EventHandler(this.btnOKClick);
		    this.obtnOK.Location = new System.Drawing.Point(184, 200);
		    this.obtnOK.Name = "btnOK";
		    this.obtnOK.Size = new System.Drawing.Size(96, 23);
		    this.obtnOK.TabIndex = 8;
		    this.obtnOK.Text = "Transformieren";
		    this.Controls.Add(this.obtnOK);
		    // 
		    // tbMassstab
		    // 
		    this.otbMassstab.Enabled = false;
		    this.otbMassstab.Location = new System.Drawing.Point(184, 80);
		    this.otbMassstab.Name = "tbMassstab";
		    this.otbMassstab.Size = new System.Drawing.Size(100, 22);
		    this.otbMassstab.TabIndex = 7;
		    this.Controls.Add(this.otbMassstab);
		    // 
		    // Label4
		    // 
		    this.oLabel4.Location = new System.Drawing.Point(8, 80);
		    this.oLabel4.Name = "Label4";
		    this.oLabel4.Size = new System.Drawing.Size(100, 23);
		    this.oLabel4.TabIndex = 6;
		    this.oLabel4.Text = "Maßstab";
		    this.Controls.Add(this.oLabel4);
		    // 
		    // tbMaxRestklaffeHoch
		    // 
		    this.otbMaxRestklaffeHoch.Enabled = false;
		    this.otbMaxRestklaffeHoch.Location = new System.Drawing.Point(184, 56);
		    this.otbMaxRestklaffeHoch.Name = "tbMaxRestklaffeHoch";
		    this.otbMaxRestklaffeHoch.Size = new System.Drawing.Size(80, 22);
		    this.otbMaxRestklaffeHoch.TabIndex = 5;
		    this.Controls.Add(this.otbMaxRestklaffeHoch);
		    // 
		    // tbMaxRestklaffeRechts
		    // 
		    this.otbMaxRestklaffeRechts.Enabled = false;
		    this.otbMaxRestklaffeRechts.Location = new System.Drawing.Point(184, 32);
		    this.otbMaxRestklaffeRechts.Name = "tbMaxRestklaffeRechts";
		    this.otbMaxRestklaffeRechts.Size = new System.Drawing.Size(80, 22);
		    this.otbMaxRestklaffeRechts.TabIndex = 4;
		    this.otbMaxRestklaffeRechts.Visible = true;
		    this.Controls.Add(this.otbMaxRestklaffeRechts);
		    // 
		    // Label3
		    // 
		    this.oLabel3.Location = new System.Drawing.Point(120, 56);
		    this.oLabel3.Name = "Label3";
		    this.oLabel3.Size = new System.Drawing.Size(56, 23);
		    this.oLabel3.TabIndex = 3;
		    this.oLabel3.Text = "Hoch";
		    this.Controls.Add(this.oLabel3);
		    // 
		    // Label2
		    // 
		    this.oLabel2.Location = new System.Drawing.Point(8, 32);
		    this.oLabel2.Name = "Label2";
		    this.oLabel2.Size = new System.Drawing.Size(160, 23);
		    this.oLabel2.TabIndex = 2;
		    this.oLabel2.Text = "Maximale Restklaffen Rechts";
		    this.Controls.Add(this.oLabel2);
		    // 
		    // tbAnzahlDerPasspunkte
		    // 
		    this.otbAnzahlDerPasspunkte.Enabled = false;
		    this.otbAnzahlDerPasspunkte.Location = new System.Drawing.Point(184, 8);
		    this.otbAnzahlDerPasspunkte.Name = "tbAnzahlDerPasspunkte";
		    this.otbAnzahlDerPasspunkte.Size = new System.Drawing.Size(100, 22);
		    this.otbAnzahlDerPasspunkte.TabIndex = 1;
		    this.Controls.Add(this.otbAnzahlDerPasspunkte);
		    // 
		    // Label1
		    // 
		    this.oLabel1.Location = new System.Drawing.Point(8, 8);
		    this.oLabel1.Name = "Label1";
		    this.oLabel1.Size = new System.Drawing.Size(128, 23);
		    this.oLabel1.TabIndex = 0;
		    this.oLabel1.Text = "Anzahl der Paßpunkte";
		    this.Controls.Add(this.oLabel1);
		    this.ResumeLayout();
		}

		/// <summary>
		/// Each of these properties is write-only and forwards to its Setze method. Assigning one
		/// updates the dialog at once, and nothing can be read back.
		/// </summary>
		public int AnzahlDerPasspunkte
		{
			set
			{
				SetzeAnzahlDerPasspunkte(value);
			}
		}

		public double MaximaleRestklaffeRechts
		{
			set
			{
				SetzeMaximaleRestklaffeRechts(value);
			}
		}

		public double MaximaleRestklaffeHoch
		{
			set
			{
				SetzeMaximaleRestklaffeHoch(value);
			}
		}

		public double Maßstab
		{
			set
			{
				SetzeMaßstab(value);
			}
		}

		public double Maßstab2
		{
			set
			{
				SetzeMaßstab2(value);
			}
		}

		public double Kurtosis
		{
			set
			{
				SetzeKurtosis(value);
			}
		}
	}
	/// <summary>
	/// Handles one log file at a time. _Geschlossen gates every write, and _Geschrieben decides on
	/// close whether the file gets a closing line or is removed.
	/// </summary>
	public sealed class LogFile : ILogFile
	{
		private string _DateiName;

		/// <summary>
		/// Header text built when a file is opened; it is written once, directly before the first
		/// message.
		/// </summary>
		private string _Kopfmeldung;

		private FileStream fs1;

		private StreamWriter s1;

		/// <summary>
		/// True from construction until a file name is assigned, and true again after SchließeLog.
		/// </summary>
		private bool _Geschlossen;

		/// <summary>
		/// Set by the first message; a log file that never received one is deleted on close.
		/// </summary>
		private bool _Geschrieben;

		public string DateiName
		{
			get
			{
				return _DateiName;
			}
			set
			{
				// Any log still open is finished first (closing line or deletion), and only then
				// is the new file created.
				SchließeLog();
				_DateiName = value;
				// Rebuilding the header here discards text appended through Kopfmeldung before
				// this assignment.
				_Kopfmeldung = "Start der Logdatei am: " + DateTime.Now.ToLongDateString() + " um: " + DateTime.Now.ToLongTimeString() + "\r\n\r\n";
				// FileMode.Create overwrites an existing file of this name and empties it
				// immediately, even if no message follows.
				fs1 = new FileStream(DateiName, FileMode.Create, FileAccess.Write);
				s1 = new StreamWriter(fs1);
				_Geschlossen = false;
				_Geschrieben = false;
			}
		}

		public string Kopfmeldung
		{
			set
			{
				// Appends rather than replaces. It only has an effect after DateiName is set and
				// before the first message, because the header is written just once.
				_Kopfmeldung += value;
			}
		}

		public bool Geschlossen
		{
			get
			{
				return _Geschlossen;
			}
		}

		public bool Geschrieben
		{
			get
			{
				return _Geschrieben;
			}
		}

		public LogFile()
		{
			_Geschlossen = true;
			_Geschrieben = false;
		}

		public void SchreibeMeldung(string Meldung)
		{
			// Messages sent while no file is open are dropped without notice.
			if (!_Geschlossen)
			{
				if (!_Geschrieben)
				{
					// The header goes out only ahead of the first message of each opened file.
					s1.WriteLine(_Kopfmeldung);
				}
				s1.WriteLine(Meldung);
				// Both the writer and the stream are flushed after every message, so each line
				// reaches the file without waiting for close.
				s1.Flush();
				fs1.Flush();
				_Geschrieben = true;
			}
		}

		public void SchließeLog()
		{
			if (!_Geschlossen)
			{
				if (_Geschrieben)
				{
					// This is written through SchreibeMeldung while _Geschlossen is still false,
					// which is why the flag is set only at the end of the method.
					SchreibeMeldung("Schließen der Logdatei am: " + DateTime.Now.ToLongDateString() + " um: " + DateTime.Now.ToLongTimeString());
				}
				// The null checks skip handles that have already been released.
				if (s1 != null)
				{
					s1.Dispose();
					s1 = null;
				}
				if (fs1 != null)
				{
					fs1.Dispose();
					fs1 = null;
				}
				// Deletion follows the release of both handles because the open stream holds the
				// file; a log that received no message therefore leaves no file behind.
				if (!_Geschrieben)
				{
					File.Delete(_DateiName);
				}
			}
			// Set in every case, so a second call, or a call on a never-opened log, changes
			// nothing else.
			_Geschlossen = true;
		}
	}
}
