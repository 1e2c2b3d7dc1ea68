/*
 * Carries one piece of DXF text to event handlers; the piece can be replaced through TeilString
 * after construction.
 */
using System;

namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DxfWriteEventArgs : EventArgs
	{
		protected string _DxfTeilString;
		public string TeilString
		{
			get
			{
				return this._DxfTeilString;
			}
			set
			{
				this._DxfTeilString = value;
			}
		} 

		internal DxfWriteEventArgs( string teilstring)
		{
			this._DxfTeilString=teilstring;
		}
	}
}
