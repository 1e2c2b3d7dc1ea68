/*
 * Shows a finish message with a caption and, when a positive time-out is given, closes itself when
 * it runs out. The constructor wires the handlers and stores the values. Loading the form starts a
 * one-shot timer. The OK button or the timer tick closes the form.
 */
using System;
using System.Windows.Forms;

namespace PelroTro.FenteNor {
	public class DXF_Ausgabe_BeendetDialog : DXF_Ausgabe_Beendet_Form, IDXF_Ausgabe_Beendet {
		
		protected System.Windows.Forms.Timer oTimer;
		/// <summary>
		/// The delay in milliseconds for the timer interval. Zero or less means no timer, so only
		/// OK closes the dialog.
		/// </summary>
		protected int TimeOut;

		public DXF_Ausgabe_BeendetDialog(string Caption, string Message, int TimeOut) {
			SetEventHandler();
			
			this.MessageCaption = Caption;
			this.LabelBeendet = Message;
			this.TimeOut = TimeOut;
			
		}
		
		private void SetEventHandler() {
			this.Load      += new System.EventHandler(this.DXF_Ausgabe_BeendetLoad);
			this.obtnOK.Click += new System.EventHandler(this.btnOKClick);
		}

		public void DXF_Ausgabe_BeendetLoad(object sender, System.EventArgs e) 
		{
			// A timer with interval 0 cannot be started, so a non-positive value skips the
			// automatic close altogether.
			if (this.TimeOut > 0) {
				oTimer = new System.Windows.Forms.Timer();
				oTimer.Tick += new EventHandler(OnTick);
				this.oTimer.Interval = TimeOut;
				this.oTimer.Start();
			}
		}
		
		private void OnTick(object sender, System.EventArgs e)
		{
			// The timer is stopped first so that it cannot tick again and call Close a second
			// time.
			this.oTimer.Stop();
			this.Close();
		}

		
		public void btnOKClick(object sender, System.EventArgs e) {
			this.Close();
		}
		
		private string LabelBeendet {
			set {
				olblBeendet.Text = value;
			}
		}
		
		private string MessageCaption {
			set {
				this.Text = value;
			}
		}
		
		/// <summary>
		/// Forwards to Form.ShowDialog, so the dialog stays modal until it closes.
		/// </summary>
		public virtual DialogResult ShowDialog() {
			return base.ShowDialog();
		}
		
	}
	
}
