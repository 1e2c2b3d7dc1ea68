/*
 * Models a circle drawing element, built either from a center and radius or from three points via
 * KreisBogenDefinition. Every constructor ends in Initialize, which sets the element type and
 * class name and stores the center, a separate point copy of it, and the radius. DXF output,
 * limits and offsets all read the point copy, so they follow Move.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;



namespace PelroTro.CadBase
	{
	// ...................................... C I R C L E
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class dalbetec_Circle : _dalbetec_Element, Ifm_ac_Circle //LIB-PJ-PR-11scADX
		{
		#region Circle ======================================================= _dalbetec_Element
		
		private IFM_AC_Triple _Center;
		private I_AC_Punkt _MittelPunkt;
		private double _Radius;

		internal dalbetec_Circle(IFM_AC_Triple startpunkt, IFM_AC_Triple mittelpunkt, IFM_AC_Triple endpunkt)
			: this(startpunkt, mittelpunkt, endpunkt, null)
			{}

		
		internal dalbetec_Circle(IFM_AC_Triple startpunkt, IFM_AC_Triple mittelpunkt, IFM_AC_Triple endpunkt, Ifm_ac_Zeichnung x)
			: base(x)
			{
				
			// Only the center and radius that KreisBogenDefinition derives are kept; the three
			// input points are not stored.
			KreisBogenDefinition a = new KreisBogenDefinition(startpunkt, mittelpunkt, endpunkt);
            this.Initialize(a.Center, a.Radius);
            }

		public dalbetec_Circle(IFM_AC_Triple center, double radius, Ifm_ac_Zeichnung x)
			: base(x)
			{
    			this.Initialize(center, radius);
			}

		
		private void Initialize(IFM_AC_Triple center, double radius)
			{
			this.ElementTyp = "CIRCLE";
    	    this.ClassName = "AcDbCircle";
            this._Center = center;
            // _MittelPunkt is a separate point; Move shifts it and points Center at it, so after a
            // move Center, DXF output, limits and offsets all use the moved one.
            this._MittelPunkt = new _AC_Punkt("0", center.Rechts, center.Hoch, center.Hoehe);
            this._Radius = radius;
            }
    	

		public IFM_AC_Triple Center
			{ get { return this._Center; } }
		
		public I_AC_Punkt MittelPunkt
			{ get { return this._MittelPunkt; } }
		
		public double Radius
			{ get { return this._Radius; } }
		
		
		/// <summary>
		/// Common properties come first, then the transformed center, then group code 40. The
		/// radius is scaled by the X factor alone, so radius 2 with scale.Rechts 3 writes 6.
		/// </summary>
		public override void DXF_String(StringBuilder o_str, IFM_AC_Triple insertionpoint, IFM_AC_Triple scale, double rotation)
			{
			this.DXF_String_Eig(o_str);
			this._MittelPunkt.DXF_String(this._Document.DECI_K1, o_str, insertionpoint, scale, rotation);
			o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(this._Radius * scale.Rechts));
			}
		
		public override void DXF_StringBegin(StringBuilder o_str)
			{
			this._MittelPunkt.DXF_String(this._Document.DECI_K1, o_str);
			o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(this._Radius));
			}
		
		public override void GetLimiten(IFM_AC_Limiten limiten)
			{
			// Adds the axis-aligned bounding box: center (5,5) with radius 2 extends the limits to
			// (3,3) and (7,7).
			limiten.ExtendLimiten(this._MittelPunkt.Rechts - this._Radius, this._MittelPunkt.Hoch - this._Radius);
			limiten.ExtendLimiten(this._MittelPunkt.Rechts + this._Radius, this._MittelPunkt.Hoch + this._Radius);
			}
		
		public override I_dalbetec_Element[] Offset(double distance)
			{
			List<I_dalbetec_Element> c = new List<I_dalbetec_Element>();
			double cr = this.Radius + distance;
			// A negative distance shrinks the circle; radius 3 with distance -3 gives 0, so no
			// circle is added and the array is empty.
			if(cr > 0.0d)
				{c.Add(new dalbetec_Circle(this.MittelPunkt, cr, this.Document));}
			return c.ToArray();}
		

		public void Move(double dR, double dH, double dho)
			{ this._MittelPunkt.Move(dR, dH, dho); this._Center = this._MittelPunkt; } //LIB-PJ-PR-11yvGZP
		#endregion Circle
		}
	}
