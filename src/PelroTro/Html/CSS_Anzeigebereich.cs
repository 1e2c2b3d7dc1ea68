using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    /// <summary>
    /// Definiert den sichtbaren Ausschnitt: top,right,bottom,left
    /// </summary>
    public class CSS_Anzeigebereich
    {
        /// <summary>
        /// Abstand des oberen Randes nach unten, nach dem der sichtbare Bereich beginnt.
        /// </summary>
        protected CSS_Maßangaben _Oben;
        /// <summary>
        /// Abstand des rechten Randes vom linken, bis der sichtbare Bereich beginnt.
        /// </summary>
        protected CSS_Maßangaben _Rechts;
        /// <summary>
        /// Abstand des unteren Randes vom oberen Rand, bis zu dem der sichtbare Bereich geht.
        /// </summary>
        protected CSS_Maßangaben _Unten;
        /// <summary>
        /// Abstand des linken Randes vom rechten Rand, bis zu dem der sichtbare Bereich geht.
        /// </summary>
        protected CSS_Maßangaben _Links;
        /// <summary>
        /// Initialisiert die Angabe des Sichtbaren Bereiches.
        /// </summary>
        public CSS_Anzeigebereich(CSS_Maßangaben oben, CSS_Maßangaben rechts, CSS_Maßangaben unten, CSS_Maßangaben links)
        {
            // The four values are kept in the order top, right, bottom, left, and ToString writes
            // them back in that same order.
            _Oben = oben;
            _Rechts = rechts;
            _Unten = unten;
            _Links = links;
        }

        public override string ToString()
        {
 	        // The values are joined with ", " and no wrapper, so the enclosing syntax must come
 	        // from the caller. None of the four may be null here.
 	        StringBuilder gc = new StringBuilder("");
            gc.Append(_Oben.ToString());
            gc.Append(", ");
            gc.Append(_Rechts.ToString());
            gc.Append(", ");
            gc.Append(_Unten.ToString());
            gc.Append(", ");
            gc.Append(_Links.ToString());
            return gc.ToString();
        }
    }
}
