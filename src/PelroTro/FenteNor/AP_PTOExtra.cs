namespace PelroTro.FenteNor
{
    /// <summary>
    /// Beschriftung, die das Programm selbst erzeugt (fehlende Präsentationsobjekte). Jede neue
    /// steht in AP_PTOExtras, bis ResetAP_PTOs die Liste leert.
    /// </summary>
    public sealed class AP_PTOExtra : AP_PTO
    {
        public static IFeatureListe AP_PTOExtras { get; private set; } = new FeatureListe();

        public static void ResetAP_PTOs()
        {
            AP_PTOExtras = new FeatureListe();
        }

        public AP_PTOExtra() : base(true)
        {
            AP_PTOExtras.Add(this);
        }
    }
}
