/*
 * Integer codes for horizontal alignment (0 to 5) and vertical alignment (0 to 3), grouped in two
 * classes. Each class has only a private constructor, so it cannot be created.
 */
namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class horizontaleAusrichtung
    {
        private horizontaleAusrichtung()
        { }
        public const int Links = 0;
        public const int Zentrum = 1;
        public const int Rechts = 2;
        public const int Ausgerichtet = 3;
        public const int Mitte = 4;
        public const int Angepasst = 5;
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class vertikaleAusrichtung
    {
        /// <summary>
        /// The name Mitte occurs in both classes with different values, 4 horizontally and 2
        /// vertically, so the containing class decides which one is meant.
        /// </summary>
        private vertikaleAusrichtung()
        { }
        public const int Basislinie = 0;
        public const int Unten = 1;
        public const int Mitte = 2;
        public const int Oben = 3;
    }
}
