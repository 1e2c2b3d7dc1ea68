/*
 * Represents one surveyed point as a block reference that carries two attributes, PNR for the
 * point number and HOEHE for the height. The constructor builds the block and attaches both
 * attributes. The properties read and write the attribute texts and spread one layer name over
 * block and attributes, and DXF output and extents come from the block alone.
 */
using System;
using System.Text;

namespace PelroTro.CadBase
{
    /// <summary>
    /// zentraler Punkt
    /// Wird als Blockreferenz mit den Attributen PNR und HOEHE dargestellt.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GC_Punkt : _dalbetec_Element, IGC_Punkt
    {

        #region Fields

        /// <summary>
        /// Darstellung des Punktes
        /// </summary>
        private IFM_AC_BlockReference _Block;
        private IFM_AC_Triple _OffsetPNR;
        private IFM_AC_Triple _OffsetHoehe;
        /// <summary>
        /// Punktnummer
        /// </summary>
        private Ifm_ac_AttributeReference _PNR;
        /// <summary>
        /// Höhe des Punktes
        /// </summary>
        private Ifm_ac_AttributeReference _Hoehe;

        #endregion

        #region Constructors

        /// <summary>
        /// Erzeugt einen Kreuzpunkt, der als Block dargestellt wird.
        /// </summary>
        internal GC_Punkt(IFM_AC_Triple insertionpoint, string name, double masstab,
                         double rotation, Ifm_ac_Block entitycollection, Ifm_ac_Zeichnung x)
            : base(x)
        {
            this._Block = new DALBETEC_BlockReference(insertionpoint, name, masstab, masstab, masstab, rotation, entitycollection, x); //Gesamtmaßstab
            // These offsets match the attribute positions set below: PNR sits 2 units right of and
            // 2 above the insertion point, HOEHE 2 right and 2 below.
            this._OffsetPNR = new DALBETEC_Triple(2.0, 2.0, 0.0);
            this._OffsetHoehe = new DALBETEC_Triple(2.0, -2.0, 0.0);
            // Both attributes start with empty text; PunktNr and Hoehe fill them later.
            this._PNR = _Block.AddAttrib("", 2.0, 2.0, 0.0, "PNR");
            this._Hoehe = _Block.AddAttrib("", 2.0, -2.0, 0.0, "HOEHE");
        }


        #endregion Constructors

        #region Properties

        public override string Handle
        {
            set
            {
                _Block.Handle  = value;
            }
        }

        public double Hoehe
        {
            get
            {
                // The height is stored only as attribute text, so reading it parses that text back
                // with CalreRio.rVal.
                return CalreRio.rVal(_Hoehe.TextString);
            }
            set
            {
                // value.ToString() follows the current culture, so the stored text may use a comma
                // as the decimal separator.
                string h = value.ToString().TrimEnd().TrimStart();
                _Hoehe.TextString = h;
            }
        }

        public string Layer
        {
            set 
            {
                LayerName       = value;
                _Block.LayerName = value; //Der Block hat dadurch aber immer den gleichen Layer wie der Punkt.
                // Each attribute gets its own layer derived from the point's layer; for example,
                // layer "VP" gives "VP_PNR" and "VP_HOEHE".
                _PNR.LayerName  = value + "_PNR";
                _Hoehe.LayerName = value + "_HOEHE";
            }
        }

        public string PunktNr
        {
            get
            {
                return _PNR.TextString;
            }

            set
            {
                _PNR.TextString = value;
            }
        }

        #endregion Properties 


        #region Methods (2)

        public override void DXF_String(StringBuilder o_str)
        {
            // Only the block's output is written, so no separate entity record for the point
            // itself is emitted.
            _Block.DXF_String(o_str);
        }

        /// <summary>
        /// This overloads the base GetLimiten instead of overriding it, so it is chosen only when
        /// the argument's static type is DALBETEC_Limiten.
        /// </summary>
        public void GetLimiten(DALBETEC_Limiten limiten)
        {
            _Block.GetLimiten(limiten);
        }
        #endregion Methods 

    }
}
