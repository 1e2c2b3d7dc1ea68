/*
 * Builds and writes the DXF APPID symbol table. The collection keeps entries in a SortedList keyed
 * by upper-cased name, so lookups ignore case and records are written in key order. Item returns
 * the existing entry or creates and stores a new one. DXF_String writes the table header, lets
 * each record append its own APPID entry, then closes with ENDTAB.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class DALBETEC_Appid_Collection : DALBETEC_Collection, IFM_AC_Appid_Collection
    {
        /// <summary>
        /// Keys are upper-cased names, while the values keep the name as it was passed in. "abc"
        /// and "ABC" therefore share one entry, named after whichever arrived first.
        /// </summary>
        private SortedList<string, IFM_AC_Appid> _arAppid;

        internal DALBETEC_Appid_Collection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arAppid = new SortedList<string, IFM_AC_Appid>();
        }

        /// <summary>
        /// Add is reached only from Item, after the key was found missing, so the duplicate check
        /// does not trigger there. _New ends true after every call.
        /// </summary>
        private void Add(IFM_AC_Appid appid)
        {
            string name = appid.Name.ToUpper();
            if (!_arAppid.ContainsKey(name))
            {
                _arAppid.Add(name, appid);
            }
            _New = true;
        }

        /// <summary>
        /// Gibt das Appid mit dem entsprechenden Namen zurück
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IFM_AC_Appid Item(string name)
        {
            string appid_name = name.ToUpper();
            IFM_AC_Appid appid;
            if (_arAppid.ContainsKey(appid_name))
            {
                appid = _arAppid[appid_name];
                // _New reports whether the last lookup created the entry: false here, true after
                // Add.
                _New = false;
            }
            else
            {
                appid = new DALBETEC_Appid(name, this);
                Add(appid);
            }
            return appid;
        }

        /// <summary>
        /// The index is 1-based in sorted key order. With three entries, 1 to 3 return values, and
        /// 0, negatives or 4 return null.
        /// </summary>
        public IFM_AC_Appid GetItem(int itemno)
        {
            IFM_AC_Appid appid = null;
            if (itemno > 0)
            {
                if (itemno <= _arAppid.Count)
                {
                    appid = _arAppid.Values[itemno - 1];
                }
            }
            return appid;
        }


        private IEnumerable<IFM_AC_Appid> AppIds { get { return this._arAppid.Values; } }

        internal void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0\r\nTABLE\r\n  2\r\nAPPID");
            o_str.AppendLine("  5\r\n" + Handle);
            o_str.AppendLine("100\r\nAcDbSymbolTable");
            // Group 70 carries the number of stored entries. Each record then appends its own
            // entry.
            o_str.AppendLine(" 70\r\n" + _arAppid.Values.Count.ToString());
            foreach (IFM_AC_Appid appid in this.AppIds)
            {
                appid.DXF_String(o_str);
            }
            o_str.AppendLine("  0\r\nENDTAB");
        }
    }

    [ComVisible(false)]
    public sealed class DALBETEC_Appid : DALBETEC_Table_Elements, IFM_AC_Appid
    {
        private IFM_AC_Appid_Collection _Owner;

        internal DALBETEC_Appid(string name, IFM_AC_Appid_Collection owner)
            : base(name, owner.Document)
        {
            _Owner = owner;
        }


        public override void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("APPID");
            // The handle (5), owner handle (330) and subclass markers (100) are written only when
            // the document's AcadVersion exceeds 12. The name (2) and flags (70 = 0) are always
            // written.
            if (_Owner.Document.AcadVersion > 12)
            {
                o_str.AppendLine(" 5");
                o_str.AppendLine(_Handle);
                o_str.AppendLine("330");
                o_str.AppendLine(_Owner.Handle);
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbSymbolTableRecord");
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbRegAppTableRecord");
            }
            o_str.AppendLine(" 2");
            o_str.AppendLine(Name);
            o_str.AppendLine(" 70");
            o_str.AppendLine(" 0");
        }
    }
}
