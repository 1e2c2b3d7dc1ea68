/*
 * Holds the drawing's text styles in a dictionary keyed by upper-case name and writes them as a
 * DXF STYLE table. Item looks a style up and creates and stores it if missing, recording in _New
 * whether it had to create one. DXF_String then writes one entry per stored style.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)] 
    public sealed class dalbetec_TextStylesCollection : DALBETEC_Collection, Ifm_ac_TextStylesCollection
    {
        private Dictionary<string, Ifm_ac_TextStyle> _arTextStyle;
        private dalbetec_TextStylesCollection()
        {
        }

        internal dalbetec_TextStylesCollection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arTextStyle = new Dictionary<string, Ifm_ac_TextStyle>();
        }
        /// <summary>
        /// Names are compared without regard to case, and a later style with the same name replaces
        /// the earlier one.
        /// </summary>
        public void Add(Ifm_ac_TextStyle textstyle)
        {
            string textstylename = textstyle.Name.ToUpper();
            if (!_arTextStyle.ContainsKey(textstylename))
            {
                _arTextStyle.Add(textstylename, textstyle);
            }
            else
            {
                _arTextStyle[textstylename] = textstyle;
            }
        }
        /// <summary>
        /// The name is first passed through CheckLayername for the document's AcadVersion and then
        /// upper-cased for the lookup. _New reports whether this call created the style.
        /// </summary>
        public Ifm_ac_TextStyle Item(string name)
        {
            name = DALBETEC_BasisFunktionen.CheckLayername(name, Document.AcadVersion);
            string textstylename = name.ToUpper();
            
            Ifm_ac_TextStyle ret;
            if (_arTextStyle.ContainsKey(textstylename))
            {
                ret = _arTextStyle[textstylename];
                _New = false;
            }
            else
            {
                // The new style keeps the checked name in its original case; only the dictionary
                // key is upper-cased.
                ret = new dalbetec_TextStyle(name, this);
                Add(ret);
                _New = true;
            }
            return ret;
        }
        

        public IEnumerable<Ifm_ac_TextStyle> TextStyles
        {
            get { return _arTextStyle.Values; }
        }

        public int Count
        {
            get { return _arTextStyle.Count; }
        }
        /// <summary>
        /// Writes nothing when there are no styles. Otherwise the count after group 70 equals the
        /// number of entries written, which follow in dictionary order.
        /// </summary>
        public void DXF_String(StringBuilder o_str)
        {
            if (_arTextStyle.Count > 0)
            {
                //section header
                o_str.AppendLine(" 0");
                o_str.AppendLine("TABLE");
                o_str.AppendLine(" 2");
                //section name
                o_str.AppendLine("STYLE");
                o_str.AppendLine(" 5");
                o_str.AppendLine(Handle);
                // The owner handle and the AcDbSymbolTable marker are written only for versions
                // above 12.
                if (Document.AcadVersion > 12)
                {
                    o_str.AppendLine("330");
                    o_str.AppendLine(Document.Handle);
                    o_str.AppendLine("100");
                    o_str.AppendLine("AcDbSymbolTable");
                }
                o_str.AppendLine(" 70");
                //entry count
                o_str.AppendLine(_arTextStyle.Count.ToString());
                foreach (Ifm_ac_TextStyle remember in _arTextStyle.Values)
                {
                    remember.DXF_String(o_str);
                }
                o_str.AppendLine(" 0");
                //footer
                o_str.AppendLine("ENDTAB");
            } //if at least one style
        }
    }
}
