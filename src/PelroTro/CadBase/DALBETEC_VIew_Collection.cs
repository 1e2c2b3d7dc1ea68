/*
 * Writes the VIEW table header and its ENDTAB with nothing between them, giving the number of
 * stored entries as group 70. Entries live in a SortedList keyed by upper-cased name. They can be
 * reached by name through Item or by 1-based position through GetItem.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class DALBETEC_View_Collection : DALBETEC_Collection
    {
        private SortedList<string, IFM_AC_LType> _arLType;

        public DALBETEC_View_Collection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arLType = new SortedList<string, IFM_AC_LType>();
        }

        private void Add(IFM_AC_LType lType)
        {
            string key = lType.Name.ToUpper();
            IFM_AC_LType olType;
            // TryGetValue leaves olType null when the key is absent, and only then is the entry
            // added.
            _arLType.TryGetValue(key, out olType);
            if (olType == null)
            {
                _arLType.Add(key, lType);
            }
            _New = true;
        }

        public IFM_AC_LType Item(string name)
        {
            string arKey = name.ToUpper();
            // The SortedList indexer throws KeyNotFoundException for an unknown name.
            IFM_AC_LType olType = _arLType[arKey];
            return olType;
        }

        /// <summary>
        /// Example: with two entries, 1 and 2 return them in key order, while 0 or 3 return null.
        /// </summary>
        public IFM_AC_LType GetItem(int itemno)
        {
            IFM_AC_LType lT = null;
            if (itemno > 0)
            {
                if (itemno <= _arLType.Count)
                {
                    lT = _arLType.Values[itemno - 1];
                }
            }

            return lT;
        }

        internal DALBETEC_View_Collection()
        {
        }

        internal void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("TABLE");
            o_str.AppendLine(" 2");
            o_str.AppendLine("VIEW");
            o_str.AppendLine(" 5");
            o_str.AppendLine(Handle);
            // The owner handle (330) and subclass marker (100) appear only when AcadVersion
            // exceeds 12.
            if (_Document.AcadVersion > 12)
            {
                o_str.AppendLine("330");
                o_str.AppendLine(_Document.Handle);
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbSymbolTable");
            }
            o_str.AppendLine(" 70");
            o_str.AppendLine(_arLType.Count.ToString());
            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDTAB");
        }

    }
}
