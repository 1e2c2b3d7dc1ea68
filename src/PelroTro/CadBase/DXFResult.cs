namespace PelroTro.CadBase
{
	/// <summary>
	/// zur Übermittlung der wesentlichen Daten aus der DXF-Schreibmethode an den Benutzer
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DXFResult
	{
        /// <summary>
        /// eigentlich überflüssig da von der Methode nur der True Fall zurückkommt
        /// sollte man aber die Methoden weitergehend umbauen dann steht hier ob Exceptions aufgetreten sind
        /// </summary>
		public bool Ok{get;set;}
        /// <summary>
        /// wird in jeder einzelnen DXF_String-Methode der einzelnen Element-Klassen aktualisiert 
        /// </summary>
		public long GrößeDerDatei{get;set;}

        /// <summary>
        /// zur Info wird in jeder einzelnen DXF_String-Methode der einzelnen Element- Klassen aktualisiert
        /// </summary>
        public int ZahlDerElemente { get; set; }
    }
}
