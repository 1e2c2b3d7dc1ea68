/*
 * Writes a DIMSTYLE table that always holds exactly one STANDARD record. The handle for that
 * record is drawn from the document once, in the constructor. It serves both as the table's 340
 * reference and as the record's own handle (105). The record links to the handle of the text style
 * "Standard" taken from the collection passed to DXF_String.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class DALBETEC_DimStyle_Collection : DALBETEC_Collection
    {
        /// <summary>
        /// A name-keyed store with upper-cased keys, filled only through Add. DXF_String does not
        /// read it.
        /// </summary>
        private Dictionary<string, IFM_AC_Appid> _arLType;
        public string HandleStandardStyle;

        internal DALBETEC_DimStyle_Collection(Ifm_ac_Zeichnung Zeichnung)
            : base(Zeichnung)
        {
            _arLType = new Dictionary<string, IFM_AC_Appid>();
            // Taking the handle here fixes it for the collection's lifetime, so every DXF_String
            // call writes the same value.
            HandleStandardStyle = _Document.DXF_Hand();
        }

        private void Add(IFM_AC_Appid oLType)
        {
            string name = oLType.Name.ToUpper();
            if (!_arLType.ContainsKey(name))
            {
                _arLType.Add(name, oLType);
            }
            _New = true;
        }

        public IFM_AC_Appid Item(string Name)
        {
            string lt_name = Name.ToUpper();
            // This uses the Dictionary indexer, so a name with no entry throws
            // KeyNotFoundException.
            IFM_AC_Appid olType = _arLType[lt_name];
            return olType;
        }

        internal void DXF_String(StringBuilder o_str, Ifm_ac_TextStylesCollection TextStylesCollection)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("TABLE");
            o_str.AppendLine(" 2");
            o_str.AppendLine("DIMSTYLE");
            o_str.AppendLine(" 5");
            o_str.AppendLine(Handle);
            if (Document.AcadVersion > 12)
            {
                o_str.AppendLine("330");
                o_str.AppendLine(Document.Handle);
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbSymbolTable");
            }
            o_str.AppendLine(" 70");
            // The count is written as 1 whatever the store holds, matching the single record
            // written below.
            o_str.AppendLine("1");
            o_str.AppendLine("100");
            o_str.AppendLine("AcDbDimStyleTable");
            o_str.AppendLine(" 71");
            o_str.AppendLine("1");
            o_str.AppendLine("340");
            o_str.AppendLine(HandleStandardStyle);
            o_str.AppendLine("0");
            o_str.AppendLine("DIMSTYLE");
            o_str.AppendLine("105");
            o_str.AppendLine(HandleStandardStyle);
            o_str.AppendLine("330");
            o_str.AppendLine(Handle);
            o_str.AppendLine("100");
            o_str.AppendLine("AcDbSymbolTableRecord");
            o_str.AppendLine("100");
            o_str.AppendLine("AcDbDimStyleTableRecord");
            o_str.AppendLine("  2");
            o_str.AppendLine("STANDARD");
            o_str.AppendLine(" 70");
            o_str.AppendLine("  0");
            o_str.AppendLine("340");
            // Requires a "Standard" entry in TextStylesCollection. Its Handle is the text style
            // the STANDARD record refers to.
            o_str.AppendLine(TextStylesCollection.Item("Standard").Handle);

            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDTAB");
        }

    }
}
