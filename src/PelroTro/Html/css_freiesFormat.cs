
/*
 * Stores a free-form CSS property name and value and renders them as a single declaration.
 */
namespace PelroTro.Html
{
    public class CSS_FreiesFormat
    {
        protected string _Name;
        protected string _Inhalt;

        public CSS_FreiesFormat(string name, string inhalt)
        {
            this._Name = name;
            this._Inhalt = inhalt;
        }

        public override string ToString()
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder();

            // For name "color" and value "red" the result is " color:red;"; a null name or value
            // adds nothing.
            buffer.Append(" ");
            buffer.Append(_Name);
            buffer.Append(":");
            buffer.Append(_Inhalt);
            buffer.Append(";");

            return buffer.ToString();
        }
    }
}
