/*
 * Holds a rotation angle together with its unit, starting at 0 radians. The unit can also be set
 * from text, and every input maps to radians.
 */
using System;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Windows.Forms;



namespace PelroTro.FenteNor
{
    public sealed class adv_drehwinkel : Iadv_drehwinkel
    {

        public adv_drehwinkel()
        {
            this.WinkelEinheit = WinkelEinheit.rad;
            this.Winkel = 0;
        }

        #region Properties

        private WinkelEinheit _WinkelEinheit { get; set; }
        public WinkelEinheit WinkelEinheit { get { return _WinkelEinheit; } set { this._WinkelEinheit = value; } }

        private double _Winkel { get; set; }
        public Double Winkel { get { return _Winkel; } set { _Winkel = value; } }
 
        #endregion Properties

        #region Methods
        /// <summary>
        /// Both the "rad" case and any other string, including null, set radians, so the unit ends
        /// as rad whatever the input.
        /// </summary>
        public void SetEinheit(string einheit)
        {
            switch (einheit)
            {
                case "rad":
                this.WinkelEinheit = WinkelEinheit.rad;
                break;
            default :
                this.WinkelEinheit = WinkelEinheit.rad;
                break;
            }
        }
        #endregion Methods
    }
}
