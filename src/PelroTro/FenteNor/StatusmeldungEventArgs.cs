/*
 * Event data that carries one status message text in the public Meldung field.
 */
using System;

namespace PelroTro.FenteNor
{
    public class StatusmeldungEventArgs : EventArgs
    {
        public string Meldung;

        public StatusmeldungEventArgs(string meldung)
        {
            Meldung = meldung;
        }
    }
}
