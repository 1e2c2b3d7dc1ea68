/*
 * Carries one status message text, which stays settable after construction.
 */
using System;

namespace PelroTro
{
	public sealed class StatusmeldungEventArgs : EventArgs
	{
		public string Meldung { get; set; }

		public StatusmeldungEventArgs(string meldung)
		{
			Meldung = meldung;
		}
	}
}
