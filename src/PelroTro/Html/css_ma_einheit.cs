namespace PelroTro.Html
{
	/// <summary>
	/// Maßeinheit für die relativen Angaben.
	/// </summary>
    public static class MaßeinheitRelativ
    {
        /// <summary>
        /// These are settable static properties, so reassigning one changes the unit text for every
        /// later caller.
        /// </summary>
        public static string em { get; set; }
        public static string ex { get; set; }
        public static string px { get; set; }
        public static string proz { get; set; }

		/// <summary>
		/// Konstruktor.
		/// </summary>
        static MaßeinheitRelativ()
        {
            em = "em";
            ex = "ex";
            px = "px";
            // The percent sign goes directly after the measure, e.g. "50%".
            proz = "%";
        }
    }
}
