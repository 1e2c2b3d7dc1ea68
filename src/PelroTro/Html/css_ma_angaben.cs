using System;
using System.Text;

namespace PelroTro.Html
{
	/// <summary>
	/// CSS-Maßangaben mit dem relativen und absoluten Größenangaben..
	/// </summary>
    public class CSS_Maßangaben
    {
        #region Attribute
        /// <summary>
        /// Absolute Maßeinheit.
        /// </summary>
        protected MaßeinheitAbsolut _EinheitAbsolut;
		/// <summary>
		/// Relative Maßeinheit
		/// </summary>
        protected string _EinheitRelativ;
        /// <summary>
        /// Auf der festgelegten Maßeinheit die Maßangabe.
        /// </summary>
        protected string _Maß;
        /// <summary>
        /// These flags record which unit was set last. The two setters keep them mutually
        /// exclusive, so at most one of them is true.
        /// </summary>
        protected bool IsEinheitAbsolut;
        protected bool IsEinheitRelativ;
        #endregion

        #region (Kontruktoren)
        /// <summary>
        /// Eine neue Instanz dieser Klasse mit der absoluten Einheit.
        /// </summary>
        /// <param name="maß">Maßangabe.</param>
        /// <param name="einheit">Maßeinheit.</param>
        public CSS_Maßangaben(string maß, MaßeinheitAbsolut einheit)
        {
            // Assigning through the property sets the absolute flag, so ToString prints the
            // measure followed by the enum name.
            Maß = maß;
            EinheitAbsolut = einheit;
        }

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="Maß">Maßangabe.</param>
		/// <param name="Einheit">Maßeinheit.</param>
        public CSS_Maßangaben(string Maß, string Einheit)
        {
            // Assigning through the property sets the relative flag, so ToString prints the
            // measure followed by this unit string.
            this.Maß = Maß;
            this.EinheitRelativ = Einheit;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Absolute Maßeinheit.
        /// </summary>
        public MaßeinheitAbsolut EinheitAbsolut
        {
            get { return _EinheitAbsolut; }
            set 
            {
                _EinheitAbsolut = value;
                IsEinheitAbsolut = true;
                IsEinheitRelativ = false;
            }
        }
        /// <summary>
        /// Maßangabe in relativen Einheiten.
        /// </summary>
        public string EinheitRelativ
        {
            get { return _EinheitRelativ; }
            set 
            {
                _EinheitRelativ = value;
                IsEinheitAbsolut = false;
                IsEinheitRelativ = true;
            }
        }
		/// <summary>
		/// Maßangabe.
		/// </summary>
        public string Maß
        {
            get { return _Maß; }
            set { _Maß = value; }
        }
        #endregion

        /// <summary>
		/// Gibt die Zeichenkette dieser Instanz zurück.
		/// </summary>
		/// <returns>Zeichenkette dieser Instanz.</returns>
        public override string ToString()
        {
            StringBuilder buffer = new StringBuilder("");
            // With neither flag set, the result is empty even when a measure exists. Either
            // constructor always sets one flag, though.
            if (IsEinheitAbsolut || IsEinheitRelativ)
                buffer.Append(this.Maß);
            if (IsEinheitAbsolut)
                buffer.Append(_EinheitAbsolut.ToString());
            if (IsEinheitRelativ)
                buffer.Append(_EinheitRelativ);
            return buffer.ToString();
        }        
    }
}
