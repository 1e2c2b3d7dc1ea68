/*
 * Builds the DXF BLOCK_RECORD table. RegisterBlock hands out one record per upper-cased name and
 * creates it on first use. RegisterInsert lets a record collect the block references that point at
 * it. On output the collection writes the table header and then only the records that are marked
 * Used or are named *MODEL_SPACE or *PAPER_SPACE. Each record writes its handle, owner and name,
 * and, depending on the document's AcadVersion, a BLKREFS list of insert handles plus the units,
 * explodability and scalability flags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class DALBETEC_Block_Record : DALBETEC_Table_Elements, IFM_AC_Block_Record
    {
        #region "Klassenvariablen"
        /// <summary>
        /// The collection that owns this record. Its Handle is written as the owner (330), and its
        /// Document supplies AcadVersion.
        /// </summary>
        private IFM_AC_Block_Records_Collection _Owner;
        /// <summary>
        /// Inserts registered through RegisterInsert, kept in call order. They are written as 331
        /// handles inside the {BLKREFS group.
        /// </summary>
        private List<IFM_AC_BlockReference> _arInsert;
        #endregion

        internal DALBETEC_Block_Record(string name, IFM_AC_Block_Records_Collection owner)
            : base(name, owner.Document)
        {
            _Owner = owner;
            _arInsert = new List<IFM_AC_BlockReference>();
            // Defaults are explodable and insertion units Meters. Scalability keeps the bool
            // default of false.
            Explodability = true;
            BlockInsertionUnits = acInsertionUnits.Meters;
        }

        #region "Properties private"
        internal acInsertionUnits BlockInsertionUnits { get; set; }
        internal bool Explodability { get; set; }
        internal bool Scalability { get; set; }
        #endregion

        public void RegisterInsert(IFM_AC_BlockReference insert)
        {
            // There is no duplicate check, so registering the same insert twice writes its handle
            // twice.
            _arInsert.Add(insert);
        }

        public override void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("BLOCK_RECORD");
            o_str.AppendLine(" 5");
            o_str.AppendLine(_Handle);
            o_str.AppendLine("330");
            o_str.AppendLine(_Owner.Handle);
            o_str.AppendLine("100");
            o_str.AppendLine("AcDbSymbolTableRecord");
            o_str.AppendLine("100");
            o_str.AppendLine("AcDbBlockTableRecord");
            o_str.AppendLine(" 2");
            o_str.AppendLine(Name);
            // BLKREFS are written only when AcadVersion exceeds 0x7d7 and at least one insert is
            // registered. An empty list writes no group at all.
            if (_Owner.Document.AcadVersion > 0x7d7)
            {
                if (_arInsert.Count > 0)
                {
                    o_str.AppendLine("102");
                    o_str.AppendLine("{BLKREFS");
                    foreach (IFM_AC_BlockReference insert in _arInsert)
                    {
                        o_str.AppendLine("331");
                        o_str.AppendLine(insert.Handle);
                    }
                    o_str.AppendLine("102");
                    o_str.AppendLine("}");
                }
            }
            // Units (70, as the enum's integer value) and the 280/281 flags, written as 1 or 0,
            // appear only when AcadVersion exceeds 0x7d0.
            if (_Owner.Document.AcadVersion > 0x7d0)
            {
                o_str.AppendLine(" 70");
                o_str.AppendLine(((int)BlockInsertionUnits).ToString());
                o_str.AppendLine("280");
                if (Explodability)
                {
                    o_str.AppendLine(" 1");
                }
                else
                {
                    o_str.AppendLine(" 0");
                }
                o_str.AppendLine("281");
                if (Scalability)
                {
                    o_str.AppendLine(" 1");
                }
                else
                {
                    o_str.AppendLine(" 0");
                }
            }
        }
    }

    [ComVisible(false)]
    public sealed class DALBETEC_Block_Records_Collection : DALBETEC_Collection, IFM_AC_Block_Records_Collection
    {
        private Dictionary<string, IFM_AC_Block_Record> _arBlock_Record;

        internal DALBETEC_Block_Records_Collection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arBlock_Record = new Dictionary<string, IFM_AC_Block_Record>();
        }

        /// <summary>
        /// Liefert immer den BlockRecord, wenn dieser existiert wird der vorhandene 
        /// geliefert, wenn nicht wird ein neuer angelegt
        /// </summary>
        public IFM_AC_Block_Record RegisterBlock(string name)
        {
            #region "Funktion"
            // The lookup key is upper-cased, while a newly created record keeps the name as
            // passed.
            string _BlockName = name.ToUpper();
            IFM_AC_Block_Record block_record;
            if (_arBlock_Record.ContainsKey(_BlockName))
            {
                block_record = _arBlock_Record[_BlockName];
                // When the record is found, _New is set false. The creating branch leaves _New as
                // it was.
                _New = false;
            }
            else
            {
                block_record = new DALBETEC_Block_Record(name, this);
                _arBlock_Record.Add(_BlockName, block_record);
            }
            return block_record;
            #endregion
        }

        public void DXF_String(StringBuilder o_str)
        {
            #region "Table"
            o_str.AppendLine(" 0");
            o_str.AppendLine("TABLE");
            o_str.AppendLine(" 2");
            o_str.AppendLine("BLOCK_RECORD");
            o_str.AppendLine(" 5");
            o_str.AppendLine(Handle);
            o_str.AppendLine("330");
            o_str.AppendLine(Document.Handle);
            o_str.AppendLine("100");
            o_str.AppendLine("AcDbSymbolTable");
            o_str.AppendLine(" 70");
            // This count covers every registered record, including those that SollRecordAusgeben
            // skips below.
            o_str.AppendLine(_arBlock_Record.Values.Count.ToString());
            #endregion

            foreach (IFM_AC_Block_Record block_record in _arBlock_Record.Values)
            {
                if (SollRecordAusgeben(block_record))
                {
                    block_record.DXF_String(o_str);
                }
            }

            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDTAB");
        }
        
        /// <summary>
        /// Überprüft ob der BlockRecord ausgegeben wir dmuss
        /// </summary>
        /// <param name="block_record"></param>
        /// <returns></returns>
        private bool SollRecordAusgeben(IFM_AC_Block_Record block_record)
        {
            bool soll_ausgeben = false;
            // The name tests compare the record's Name exactly, case included, against the two
            // layout names. Any other record is written only when Used is true.
            if (block_record.Used || block_record.Name == "*MODEL_SPACE" || block_record.Name == "*PAPER_SPACE")
            {
                soll_ausgeben = true;
            }
            return soll_ausgeben;
        }
    }
}
