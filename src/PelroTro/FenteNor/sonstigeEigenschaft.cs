namespace PelroTro.FenteNor
{
    /// <summary>
    /// Eine sonstige Eigenschaft eines Punktes in der Form "Kennung::Wert", z.B. "NW_GKA::25215660100107".
    /// </summary>
    public sealed class sonstigeEigenschaft
    {
        private string _Text = "";

        public string Text
        {
            set { _Text = value ?? ""; }
        }

        /// <summary>
        /// Punktkennung im Gauß-Krüger-System (Wert hinter "NW_GKA::").
        /// </summary>
        public string NW_GKA
        {
            get { return Wert("NW_GKA::"); }
        }

        /// <summary>
        /// Punktkennzeichen im Gauß-Krüger-System (Wert hinter "NW_PKZGK::").
        /// </summary>
        public string NW_PKZGK
        {
            get { return Wert("NW_PKZGK::"); }
        }

        private string Wert(string kennung)
        {
            return _Text.StartsWith(kennung) ? _Text.Substring(kennung.Length) : "";
        }
    }
}
