/*
 * Builds the VPORT table. Item returns the viewport stored under the upper-cased name, or creates,
 * stores and returns a new one. DXF_String writes the table header, each viewport's own entry,
 * then ENDTAB. It writes nothing at all while no viewport exists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class DALBETEC_VPort_Collection : DALBETEC_Collection, IFM_AC_VPort_Collection
    {
        /// <summary>
        /// Because this is a Dictionary, records are written in its enumeration order rather than
        /// sorted by name.
        /// </summary>
        private Dictionary<string, IFM_AC_VPort> _arVPort;

        internal DALBETEC_VPort_Collection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arVPort = new Dictionary<string, IFM_AC_VPort>();
        }

        private void Add(IFM_AC_VPort vport)
        {
            string name = vport.Name.ToUpper();
            if (!_arVPort.ContainsKey(name))
            {
                _arVPort.Add(name, vport);
            }
            _New = true;
        }

        public IFM_AC_VPort Item(string name)
        {
            string vp_name = name.ToUpper();
            IFM_AC_VPort vport;
            if (_arVPort.ContainsKey(vp_name))
            {
                vport = _arVPort[vp_name];
                // _New is false after finding an entry and true after Add creates one.
                _New = false;
            }
            else
            {
                vport = new DALBETEC_VPort(name, this);
                Add(vport);
            }
            return vport;
        }

        internal void DXF_String(StringBuilder o_str)
        {
            #region "Table"
            // The header and ENDTAB both depend on the collection being non-empty. With no entries
            // the loop also writes nothing, so the table is absent from the output.
            if (_arVPort.Count > 0)
            {
                o_str.AppendLine(" 0");
                o_str.AppendLine("TABLE");
                o_str.AppendLine(" 2");
                o_str.AppendLine("VPORT");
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
                o_str.AppendLine(_arVPort.Values.Count.ToString());
            }
            #endregion

            foreach (IFM_AC_VPort vport in _arVPort.Values)
            {
                vport.DXF_String(o_str);
            }
            if (_arVPort.Count > 0)
            {
                o_str.AppendLine(" 0");
                o_str.AppendLine("ENDTAB");
            }
        }

    }
}
