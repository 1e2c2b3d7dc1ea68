/*
 * Carries the start, end and current values for a progress display while DXF output is written.
 * Only code in this assembly can create it, but any holder can change the values through the
 * setters. No ordering such as start ≤ current ≤ end is checked.
 */
using System;
using System.ComponentModel;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DxfWriteProgressBarEventArgs : EventArgs
    {
        private int _StartValue;
        private int _EndValue;
        private int _CurrentValue;

        [Description("'Left' value to progress bar.")]
        [DefaultValue(0)]
        public int StartValue
        {
            get { return _StartValue; }
            set { _StartValue = value; }
        }

        public int EndValue
        {
            get
            {
                return _EndValue;
            }
            set
            {
                _EndValue = value;
            }
        }
        public int CurrentValue
        {
            get
            {
                return _CurrentValue;
            }
            set
            {
                this._CurrentValue = value;
            }
        }

        /// <summary>
        /// Stores the three values as given, without checking them.
        /// </summary>
        internal DxfWriteProgressBarEventArgs(int startvalue, int endvalue, int currentvalue)
        {
            this._StartValue = startvalue;
            this._EndValue = endvalue;
            this._CurrentValue = currentvalue;
        }
    }
}
