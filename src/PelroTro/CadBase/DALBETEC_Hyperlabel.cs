/*
 * Holds a link and an optional description for an element and writes them as a tagged block into
 * DXF output, but only after a link has been assigned.
 */
using System.Text; 

namespace PelroTro.CadBase
{
	/// <summary>
	/// für die Hyperlabel - Klasse
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class DALBETEC_Hyperlabel:IFM_AC_Hyperlabel
	{
		private string _Link;
		private bool _IsLink;
		private string _Beschrieb;
		private bool _IsBeschrieb;

		public string Link
		{
			get
			{
				return this._Link;
			}
			set
			{
				this._Link = value;
				_IsLink=true;
			}
		}
		public string Beschrieb
		{
			get
			{
				// An unassigned description reads as an empty string, not as the unset field.
				if(_IsBeschrieb)
				{
					return this._Beschrieb;
				}
				else
				{
					return "";
				}
			}
			set
			{
				this._Beschrieb = value;
				_IsBeschrieb =  true;
			}
		}

		public void DXF_String(StringBuilder o_str)
		{
			// Assigning Link, even an empty string, enables this block; a description alone writes
			// nothing.
			if(_IsLink)
			{
				o_str.AppendLine("1001");
				o_str.AppendLine("PE_URL");
				o_str.AppendLine("1000");
				o_str.AppendLine(Link);
				o_str.AppendLine("1002");
				o_str.AppendLine("{");
				o_str.AppendLine("1000");
				o_str.AppendLine(Beschrieb);
				o_str.AppendLine("1002");
				o_str.AppendLine("{");
				o_str.AppendLine("1071");
				o_str.AppendLine("    1");
				o_str.AppendLine("1002");
				o_str.AppendLine("}");
				o_str.AppendLine("1002");
				o_str.AppendLine("}");
			}
		}
	}
}
