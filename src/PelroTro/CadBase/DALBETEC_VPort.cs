/*
 * Describes one viewport table record for DXF export. It keeps a height, a width and a centre
 * point, checks that height and width stay positive, and writes the record with mostly fixed
 * values. The owner collection supplies the document, which gives both the handle at construction
 * and the version that decides which parts of the record are written.
 */
using System;


namespace PelroTro.CadBase
{
	/// <summary>
	/// ViewPort für DXF-Export.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DALBETEC_VPort : DALBETEC_Table_Elements, IFM_AC_VPort
	{

        #region Variable und Attribute

        private IFM_AC_VPort_Collection _Owner;
		private double _Height;
		private double _Width;
		private _AC_Punkt _Center;

		#endregion
		#region Properties
		public double Height
		{
			get
			{
				return _Height;
			}
			set
			{
				// Zero is rejected as well as negative values, so 0.0 throws the same
				// ArgumentOutOfRangeException as -1.0.
				if(value > 0)
				{
					_Height = value;
				}
				else
				{
					throw new System.ArgumentOutOfRangeException("Height",value.ToString(),"Die Höhe des VPorts darf nicht kleiner als 0.0 werden");
				}
			}
		}
		public double Width
		{
			get
			{
				return _Width;
			}
			set
			{
				if(value > 0)
				{
					_Width = value;
				}
				else
				{
					throw new System.ArgumentOutOfRangeException("Width",value.ToString(),"Die Breite des VPorts darf nicht kleiner als 0.0 werden");
				}
			}
		}
        #endregion
        #region Konstruktoren

        internal DALBETEC_VPort(string name, IFM_AC_VPort_Collection owner)
            : base(name,owner.Document)
        {
			// The base constructor already read the handle from owner.Document, so owner must not
			// be null.
			_Owner=owner;
            _Center = new _AC_Punkt("2", 7.75, 4.5, 0.0);
            // Defaults are assigned through the properties, so they pass the same positive check
            // as later values.
            this.Height = 9.0;
            this.Width = 1.72;
		}
		#endregion
		#region Methoden

		public IFM_AC_Triple Center
		{
			get
			{
				return this._Center;
			}
			set
			{
                // Copies only the coordinates into a new point tagged "2", the same tag the
                // constructor uses, so the centre is always written under that tag.
                this._Center = new _AC_Punkt("2",value.Rechts,value.Hoch,value.Hoehe);
			}
		}

		public override void DXF_String(System.Text.StringBuilder o_str)
		{o_str.AppendLine(	" 0");
			o_str.AppendLine(	"VPORT");
			// The handle, the owner handle and the subclass markers are written only for versions
			// above 12; for version 12 the name follows the VPORT line directly.
			if(_Owner.Document.AcadVersion > 12)
			{
				o_str.AppendLine(	" 5");
				o_str.AppendLine(	this._Handle);
				o_str.AppendLine(	"330");
				o_str.AppendLine(	_Owner.Handle);
				o_str.AppendLine(	"100");
				o_str.AppendLine(	"AcDbSymbolTableRecord");
				o_str.AppendLine(	"100");
				o_str.AppendLine(	"AcDbViewportTableRecord");
			}
			o_str.AppendLine(	" 2");
			o_str.AppendLine(Name);
			o_str.AppendLine(	" 70");
			o_str.AppendLine(	" 0");
			// Apart from the centre, every point here is fixed, and each is written with three
			// decimals.
			new _AC_Punkt("0",0.0,0.0,0.0).DXF_String(3,o_str,false);
			new _AC_Punkt("1",1.0,1.0,1.0).DXF_String(3,o_str,false);
			_Center.DXF_String(3,o_str,false);
			new _AC_Punkt("3",0.0,0.0,0.0).DXF_String(3,o_str,false);
			new _AC_Punkt("4",1.0,1.0,0.0).DXF_String(3,o_str,false);
			new _AC_Punkt("5",0.0,0.0,0.0).DXF_String(3,o_str,false);
			new _AC_Punkt("6",0.0,0.0,1.0).DXF_String(3,o_str,true);
			new _AC_Punkt("7",0.0,0.0,0.0).DXF_String(3,o_str,true);

			// Besides the name, the handle and the centre, height and width are the only values
			// that vary between records; the lines after them are constants.
			o_str.AppendLine(	" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Height));
			o_str.AppendLine(	" 41\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(Width));

			o_str.AppendLine(	" 42");
			o_str.AppendLine(	"50.0");
			o_str.AppendLine(	" 43");
			o_str.AppendLine(	" 0.0");
			o_str.AppendLine(	" 44");
			o_str.AppendLine(	" 0.0");
			o_str.AppendLine(	" 50");
			o_str.AppendLine(	" 0.0");
			o_str.AppendLine(	" 51");
			o_str.AppendLine(	" 0.0");
			o_str.AppendLine(	" 71");
			o_str.AppendLine(	" 0");
			o_str.AppendLine(	" 72");
			o_str.AppendLine(	" 1000");
			o_str.AppendLine(	" 73");
			o_str.AppendLine(	" 1");
			o_str.AppendLine(	" 74");
			o_str.AppendLine(	" 3");
			o_str.AppendLine(	" 75");
			o_str.AppendLine(	" 0");
			o_str.AppendLine(	" 76");
			o_str.AppendLine(	" 0");
			o_str.AppendLine(	" 77");
			o_str.AppendLine(	" 0");
			o_str.AppendLine(	" 78");
			o_str.AppendLine(	" 0");
			// The same version test guards this trailing block, so a version 12 record ends with
			// the 78 pair.
			if(_Owner.Document.AcadVersion > 12)
			{
				o_str.AppendLine("281");
				o_str.AppendLine(" 0");
				o_str.AppendLine(" 65");
				o_str.AppendLine(" 1");
				new _AC_Punkt("1","0",0.0,0.0,0.0).DXF_String(3,o_str,true);
				new _AC_Punkt("1","1",1.0,0.0,0.0).DXF_String(3,o_str,true);
				new _AC_Punkt("1","2",0.0,1.0,0.0).DXF_String(3,o_str,true);
				o_str.AppendLine(	" 79");
				o_str.AppendLine(	" 0");
				o_str.AppendLine(	"146");
				o_str.AppendLine(	"0.0");
				o_str.AppendLine(	" 60");
				o_str.AppendLine(	" 3");
				o_str.AppendLine(	" 61");
				o_str.AppendLine(	" 5");
				o_str.AppendLine(	"292");
				o_str.AppendLine(	" 1");
				o_str.AppendLine(	"282");
				o_str.AppendLine(	" 1");
				o_str.AppendLine(	"141");
				o_str.AppendLine(	"0.0");
				o_str.AppendLine(	"142");
				o_str.AppendLine(	"0.0");
				o_str.AppendLine(	" 63");
				o_str.AppendLine(	" 250");
				o_str.AppendLine(	"421");
				o_str.AppendLine(	" 3355443");
			}
		}
		#endregion
	}
}
