/*
 * Keeps the block definitions of one drawing in a dictionary keyed by upper-case name and writes
 * them as the DXF BLOCKS section. Every add path goes through AddBlock, which normalises the name
 * and creates the block only if it does not exist yet. AddBlock also sets the inherited _New flag
 * that AddDefault reads right afterwards. On output, each block is written only if it is used, and
 * in version 12 the model and paper space blocks are never written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace PelroTro.CadBase
{

    /// <summary>
    ///  Collection der dalbetec-Blöcke
    ///  Verantwortlich für das Erstellen des DXF-String der Blöcke
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_BlocksCollection : DALBETEC_Collection, Ifm_ac_BlocksCollection
    {

        #region Fields (1) 

        _BlockDictionary _arBlock;



        #endregion Fields 


        #region Constructors (2) 

        private dalbetec_BlocksCollection() { }

        internal dalbetec_BlocksCollection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arBlock = new _BlockDictionary();
        }

        #endregion Constructors 


        #region Methods (10) 

        private Ifm_ac_Block AddBlock(string name)
        {
            // A blank name becomes "Null" so that every block has a key.
            if (name.Trim().Length == 0)
                name = "Null";
            // The space blocks skip CheckLayername, which would turn their leading '*' into '_'.
            // The comparison is case-sensitive, so "*MODEL_SPACE" in capitals is sanitised.
            if (name != "*Model_Space" && name != "*Paper_Space")
            {
                name = DALBETEC_BasisFunktionen.CheckLayername(name, Document.AcadVersion);
            }
            // The upper-case key makes names that differ only in case share one block; the first
            // spelling added is the one kept as its name.
            string Uppername = name.ToUpper();
            // _New reports whether this call created the block, and it stays valid only until the
            // next AddBlock call.
            _New = false;
            if (!_arBlock.ContainsKey(Uppername))
            {
                AddIntern(name, Uppername);
                _New = true;
            }

            return _arBlock[Uppername];
        }

        private Ifm_ac_Block AddIntern(string name, string uppername)
        {
            var newBlock = new dalbetec_Block(name , _Document);
            _arBlock[uppername] = newBlock;
            _New = true;
            // The back reference lets the block reach its collection.
            newBlock.BlockOwner = this;
            return newBlock;
        }

        IEnumerable<Ifm_ac_Block> Blocks
        {
            get
            {
                return _arBlock.Values;
            }
        }

        /// <summary>
        /// gibt an wieviel blöcke bereits angelegt wurden. inclusive *Model_Space und *Paper_Space
        /// </summary>
        public int Count
        {
            get
            {
                return _arBlock.Count;
            }
        }
        #endregion Methods 

        #region Interface Ifm_ac_BlocksCollection methods (4) 

       Ifm_ac_Block Ifm_ac_BlocksCollection.Add( string name)
        {
            
            var g =  this.AddBlock(name);
            return g;
        }

        Ifm_ac_Block Ifm_ac_BlocksCollection.AddDefault(string name)
        {
            var b = AddBlock(name);

            // Only a newly created block gets a point at the origin, so calling AddDefault again
            // for an existing name leaves its content unchanged.
            if (_New)
            {
                b.AddPoint(new DALBETEC_Triple(0.0, 0.0));
            }
            return b;
        }

        void Ifm_ac_BlocksCollection.AddAttributeToBlockDefinition(IFM_AC_BlockReference blockreference, Ifm_ac_AttributeReference attribute)
        {
            // The definition is found or created by the reference's block name, so an attribute
            // definition can be added before the block has any other content.
            var b = this.AddBlock(blockreference.BlockName);
            b.AddAttDefFromAttribute(attribute);
        }

        void Ifm_ac_BlocksCollection.AddAttributeToBlockDefinition(IFM_AC_BlockReference blockreference, Ifm_ac_MultiLineAttributeReference attribute)
        {
            var b = this.AddBlock(blockreference.BlockName);
            b.AddAttDefFromAttribute(attribute);
        }

 



        #endregion Interface Ifm_ac_BlocksCollection methods 

        #region Interface IDXFEntityCollection methods (2) 

        public void Accept(IElementVisitor visitor)
        {
            foreach (Ifm_ac_Block b in _arBlock.Values)
            {
                b.Accept(visitor);
            }
        }

        public void Accept(IBlockVisitor visitor)
        {
            foreach (Ifm_ac_Block b in _arBlock.Values)
            {
                b.Accept(visitor);
            }
        }


        public void DXF_String(StringBuilder o_str)
        {

            o_str.AppendLine(" 0");
            o_str.AppendLine("SECTION");
            o_str.AppendLine(" 2");
            o_str.AppendLine("BLOCKS");
            // Each block has its own try block, so a failure only reports a message and the
            // remaining blocks are still written. The output of a failing block is not appended,
            // because Append runs only after Block.DXF_String() returns.
            foreach (Ifm_ac_Block Block in Blocks)
            {
                try
                {
                    if (SollRecordAusgeben(Block))
                    {
                        o_str.Append(Block.DXF_String());
                        // Names of written blocks other than the space blocks are reported to the
                        // drawing.
                        if (Block.Name.ToUpper() != "*MODEL_SPACE" && Block.Name.ToUpper() != "*PAPER_SPACE")  //zur nachverfolgung welche Blöcke im Inhaltsverzeichnis des Docs stehen
                            //ansonsten später probleme mit einschieben von mehr als einem Block mit dem gleichen Inhalt
                            _Document.OnAusgegebeneBlöckeMessage(Block.Name);
                    }
                    else
                        _Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_BLOCKSCOLLECTION.DXF_STRING" + Block.Name + " NOT USED");
                }
                catch (System.Exception ex)
                {
                    _Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_BLOCKSCOLLECTION.DXF_STRING" + " Fehler Blocks \r\n" + ex.ToString());
                }
            }
            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDSEC");
        }

        bool SollRecordAusgeben(Ifm_ac_Block Block)
        {
            bool b = false;

            // In version 12 the space blocks are excluded even when used. In other versions any
            // used block is written, the space blocks included.
            if (this.Document.AcadVersion == 12)
            {
                if (Block.Name.ToUpper() == "*MODEL_SPACE" || Block.Name.ToUpper() == "*PAPER_SPACE")
                {
                    b = false;
                } else if (Block.Used)
                {
                    b = true;
                }
            }
            else
            {
                if (Block.Used)
                {
                    b = true;
                }

            }
            return b;
        }

        #endregion Interface IDXFEntityCollection methods 


        #region Internal Class _BlockCollection (4) 

        sealed class _BlockDictionary : Dictionary<string, Ifm_ac_Block> { }

        #endregion Internal Class _BlockCollection 

    }
}
