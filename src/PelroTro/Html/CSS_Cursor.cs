using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    /// <summary>
    /// Definiert Form und Cursor eines Zeigers.
    /// </summary>
    public class CSS_Cursor
    {
        /// <summary>
        /// Angabe des Zeigers.
        /// </summary>
        protected CSS_Cursors _Cursor;
        /// <summary>
        /// URL des zu ladenden Zeigers.
        /// </summary>
        protected string _URL;
        /// <summary>
        /// Wurde ein Zeiger angegeben?
        /// </summary>
        protected bool IsCursor;
        /// <summary>
        /// Wurde ein URL angegeben?
        /// </summary>
        protected bool IsURL;
        /// <summary>
        /// Initialisiert die Angabe des Cursors.
        /// </summary>
        public CSS_Cursor()
        {
            
        }
        /// <summary>
        /// Going through the property rather than the field also sets IsCursor, so ToString writes
        /// the cursor.
        /// </summary>
        public CSS_Cursor(CSS_Cursors Cursor)
        {
            this.Cursor = Cursor;
        }
        /// <param name="url">URL des zu ladenden Zeigers.</param>
        /// <param name="cursor">Wenn der URL ungültig wird verwendet dieser Wert.</param>
        public CSS_Cursor(string url,CSS_Cursors cursor)
        {
            // Both setters run, so ToString writes the URL with this cursor as the fallback after
            // it.
            Cursor = cursor;
            URL = url;
        }
        /// <summary>
        /// Angabe des Zeigers.
        /// </summary>
        public CSS_Cursors Cursor
        {
            // IsCursor and IsURL are set only by these setters. An instance from the parameterless
            // constructor with nothing assigned produces an empty string.
            get { return _Cursor; }
            set
            {
                _Cursor = value;
                IsCursor = true;
            }
        }
        /// <summary>
        /// URL des zu ladenden Zeigers.
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set
            {
                _URL = value;
                IsURL = true;
            }
        }

        /// <summary>
        /// Output starts with a space so it can be appended directly to other declarations in a
        /// style attribute.
        /// </summary>
        public override string ToString()
        {
 	        StringBuilder gc = new StringBuilder("");
            // A plain keyword is written only without a URL. Once a URL is set, the cursor can
            // only appear as the fallback after it.
            if (IsCursor && !IsURL)
            {
                gc.Append(" cursor:");
                // Enum names cannot contain '-', so an underscore in the name stands for the
                // hyphen in the CSS keyword.
                gc.Append(_Cursor.ToString().Replace('_', '-'));
                gc.Append(";");
            }
            if (IsURL)
            {
                gc.Append(" cursor:url(");
                // Once URL has been assigned it must not be null, because ToString is called on it
                // here.
                gc.Append(_URL.ToString());
                gc.Append(")");
                if (IsCursor)
                {
                    gc.Append(", ");
                    gc.Append(_Cursor.ToString().Replace('_', '-'));
                }
                gc.Append(";");
            }
            return gc.ToString();
        }
    }
}
