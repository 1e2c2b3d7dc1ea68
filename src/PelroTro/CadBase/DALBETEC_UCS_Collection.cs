/*
 * Writes a UCS table with no records. DXF_String emits the header with the number of stored
 * entries as group 70 and then ENDTAB immediately, without writing any entry. Entries are kept by
 * upper-cased name in a SortedList of line type objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class DALBETEC_UCS_Collection : DALBETEC_Collection
    {
        private SortedList<string, IFM_AC_LType> _arLType;

        public DALBETEC_UCS_Collection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arLType = new SortedList<string, IFM_AC_LType>();
        }

        private void Add(IFM_AC_LType lType)
        {
            string key = lType.Name.ToUpper();
            IFM_AC_LType olType;
            // TryGetValue leaves olType null when the key is absent, which is the case that adds
            // the entry.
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

        public System.Collections.IEnumerable UCSs { get { return _arLType.Values; } }

        public int Count { get { return _arLType.Count; } }

        internal DALBETEC_UCS_Collection()
        {
        }

        internal void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("TABLE");
            o_str.AppendLine(" 2");
            o_str.AppendLine("UCS");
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
