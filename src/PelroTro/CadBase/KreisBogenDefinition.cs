/*
 * Derives a circular arc from three points on it: start, middle and end. The constructor forms the
 * chords from start to middle and from middle to end, and finds the center from their midpoints
 * and turned directions. It then measures each point's angle and distance from that center. The
 * middle point's angle decides whether the start and end angles are swapped, and both angles are
 * then converted into the form read through StartAngle and EndAngle. Everything is computed once
 * in the constructor; the setters store new values without recomputing the others.
 */
namespace PelroTro.CadBase
{
	class KreisBogenDefinition
	{
		public IFM_AC_Triple Center {
			get {return this._Center;}
			set {this._Center = value;}
		}
		public double Radius {
			get {return this._Radius;	}
			set {this._Radius = value;}
		}
		/// <summary>
		/// Read-only after construction; after a swap this angle belongs to the caller's end point.
		/// </summary>
		public double StartAngle {
			get {return this._Anf_Winkel;}
		}
		public double EndAngle {
			get {return this._End_Winkel;}
		}
		public IFM_AC_Triple AnfangsPunkt {
			get {return this._AnfangsPunkt;}
			set {this._AnfangsPunkt=value;}
		}
		public IFM_AC_Triple EndPunkt {
			get {return this._EndPunkt;}
			set {this._EndPunkt=value;}
		}
		public bool GegenUhrzeigerSinn {
			get {return this._GegenUhrzeigerSinn;}
			set {this._GegenUhrzeigerSinn = value;}
		}
		protected IFM_AC_Triple _Center;
		protected double _Radius;
		protected double _Anf_Winkel;
		protected double _End_Winkel;
		protected IFM_AC_Triple _AnfangsPunkt;
		protected IFM_AC_Triple _EndPunkt;
		protected bool _GegenUhrzeigerSinn;
		internal KreisBogenDefinition(IFM_AC_Triple startpunkt,IFM_AC_Triple mittlererpunkt,IFM_AC_Triple endpunkt)
		{
			this._AnfangsPunkt=startpunkt;
			this._EndPunkt=endpunkt;
			dalbetec_Linie Segment1=new dalbetec_Linie(startpunkt,mittlererpunkt);
			dalbetec_Linie Segment2=new dalbetec_Linie(mittlererpunkt,endpunkt);			
			double DY = Segment2.MidPoint.Hoch -Segment1.MidPoint.Hoch;
			double DX = Segment2.MidPoint.Rechts - Segment1.MidPoint.Rechts;
			double NORD = 0;
			double OST = 0;
			double DIST = 0;
			// Each chord direction is turned by 100 in the units of AngleGon and passed with the
			// chord's midpoint. The OST and NORD that come back become the center.
			CalreRio.VM_GSMOD(DY,DX,Segment1.AngleGon + 100, Segment2.AngleGon + 100,Segment1.MidPoint.Hoch,Segment1.MidPoint.Rechts,ref OST,ref NORD,ref DIST);
			// The first argument maps to Rechts, as the tests show for the input points. The z of
			// 0.0 puts the center in the plane z = 0 whatever heights the inputs have.
			this.Center= new DALBETEC_Triple(OST, NORD, 0.0);
			DY = startpunkt.Hoch - NORD;
			DX = startpunkt.Rechts - OST;
			// The three VM_RP calls all write _Radius, and the last one, for the end point, leaves
			// the stored value. For three points on one circle the three distances agree.
			CalreRio.VM_RP(DY, DX,ref this._Anf_Winkel, ref this._Radius);
			DY = mittlererpunkt.Hoch - NORD;
			DX = mittlererpunkt.Rechts - OST;
			double W =0;
			CalreRio.VM_RP(DY, DX,ref W, ref this._Radius);
			DY = endpunkt.Hoch - NORD;
			DX = endpunkt.Rechts - OST;
			CalreRio.VM_RP(DY, DX,ref this._End_Winkel, ref this._Radius);
			// Both differences are taken from the start angle and normalised by T_ADJRi, so they
			// compare as offsets in one turning direction.
			double StartWinkelDif = CalreRio.T_ADJRi(W - this.StartAngle);
			double EndWinkelDif = CalreRio.T_ADJRi(this.EndAngle - this.StartAngle);
			// A smaller middle offset means the middle point lies between start and end in that
			// direction. In that case the two angles are exchanged and GegenUhrzeigerSinn is set,
			// while AnfangsPunkt and EndPunkt keep the caller's order. Otherwise the flag stays
			// false.
			if(StartWinkelDif<EndWinkelDif) {
				double DUMY =this.EndAngle;
				this._End_Winkel = this.StartAngle;
				this._Anf_Winkel = DUMY;
				this._GegenUhrzeigerSinn =true;
			}
			// Each angle becomes 100 minus itself, converted by T_GrRad and normalised by
			// T_ADJRiPi. In the third test the start point lies straight north of the center, and
			// the expected EndAngle is 1,5707, about π/2, because the swap moved that point's
			// angle to the end.
			this._Anf_Winkel =CalreRio.T_ADJRiPi(CalreRio.T_GrRad(100-this.StartAngle));
			this._End_Winkel =CalreRio.T_ADJRiPi(CalreRio.T_GrRad(100-this.EndAngle));
		}
		
		
		/// <summary>
		/// The expected strings come from ToString("F3") and ToString("F4"), which use the current
		/// culture, so they assume a comma decimal separator. Each test first rebuilds the shared
		/// field through one of the helpers.
		/// </summary>
		[NUnit.Framework.TestFixture]
		public sealed class KreisBogenDefinitionTests {
			private KreisBogenDefinition KreisBogenDefinitionTest;
			private void CreateKreisBogenDefinition() {
				DALBETEC_Triple StartPunkt =new DALBETEC_Triple(569289.544,5937731.683);
				DALBETEC_Triple MittlererPunkt =new DALBETEC_Triple(569272.305,5937739.063);
				DALBETEC_Triple EndPunkt =new DALBETEC_Triple(569255.458,5937747.309);
				KreisBogenDefinitionTest = new KreisBogenDefinition(StartPunkt,MittlererPunkt,EndPunkt);
			}
			private void CreateKreisBogenDefinition2() {
				DALBETEC_Triple StartPunkt =new DALBETEC_Triple(568850.523,5936280.836);
				DALBETEC_Triple MittlererPunkt =new DALBETEC_Triple(568808.290,5936250.404);
				DALBETEC_Triple EndPunkt =new DALBETEC_Triple(568768.275,5936217.119);
				KreisBogenDefinitionTest = new KreisBogenDefinition(StartPunkt,MittlererPunkt,EndPunkt);
			}
			/// <summary>
			/// Here the start point shares the center's Rechts value, and the expected radius 3,695
			/// is exactly 5937094,297 − 5937090,602.
			/// </summary>
			private void CreateKreisBogenDefinition3() {
				DALBETEC_Triple StartPunkt =new DALBETEC_Triple(566033.511,5937094.297);
				DALBETEC_Triple MittlererPunkt =new DALBETEC_Triple(566036.630,5937088.622);
				DALBETEC_Triple EndPunkt =new DALBETEC_Triple(566030.391,5937088.622);
				KreisBogenDefinitionTest = new KreisBogenDefinition(StartPunkt,MittlererPunkt,EndPunkt);
			}
			[NUnit.Framework.Test]
			public void T000_Start_R() {
				CreateKreisBogenDefinition();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.AnfangsPunkt.Rechts.ToString("F3"), NUnit.Framework.Is.EqualTo("569289,544"));
			}
			[NUnit.Framework.Test]
			public void T010_Center_R() {
				CreateKreisBogenDefinition();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Center.Rechts.ToString("F3"), NUnit.Framework.Is.EqualTo("569426,500"));
			}
			[NUnit.Framework.Test]
			public void T020_Center_H() {
				CreateKreisBogenDefinition();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Center.Hoch.ToString("F3"), NUnit.Framework.Is.EqualTo("5938075,424"));
			}
			[NUnit.Framework.Test]
			public void T030_Radius() {
				CreateKreisBogenDefinition();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Radius.ToString("F3"), NUnit.Framework.Is.EqualTo("370,020"));
			}
			[NUnit.Framework.Test]
			public void T040_StartAngle() {
				CreateKreisBogenDefinition();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.StartAngle.ToString("F4"), NUnit.Framework.Is.EqualTo("4,2319"));
			}
			[NUnit.Framework.Test]
			public void T050_EndAngle() {
				CreateKreisBogenDefinition();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.EndAngle.ToString("F4"), NUnit.Framework.Is.EqualTo("4,3332"));
			}
			[NUnit.Framework.Test]
			public void T060_Center2_R() {
				CreateKreisBogenDefinition2();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Center.Rechts.ToString("F3"), NUnit.Framework.Is.EqualTo("569267,457"));
			}
			[NUnit.Framework.Test]
			public void T070_Center2_H() {
				CreateKreisBogenDefinition2();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Center.Hoch.ToString("F3"), NUnit.Framework.Is.EqualTo("5935657,701"));
			}
			[NUnit.Framework.Test]
			public void T080_Radius2() {
				CreateKreisBogenDefinition2();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Radius.ToString("F3"), NUnit.Framework.Is.EqualTo("749,754"));
			}
			[NUnit.Framework.Test]
			public void T090_StartAngle2() {
				CreateKreisBogenDefinition2();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.StartAngle.ToString("F4"), NUnit.Framework.Is.EqualTo("2,1605"));
			}
			[NUnit.Framework.Test]
			public void T100_EndAngle2() {
				CreateKreisBogenDefinition2();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.EndAngle.ToString("F4"), NUnit.Framework.Is.EqualTo("2,2994"));
			}
			[NUnit.Framework.Test]
			public void T110_Center3_R() {
				CreateKreisBogenDefinition3();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Center.Rechts.ToString("F3"), NUnit.Framework.Is.EqualTo("566033,511"));
			}
			[NUnit.Framework.Test]
			public void T120_Center3_H() {
				CreateKreisBogenDefinition3();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Center.Hoch.ToString("F3"), NUnit.Framework.Is.EqualTo("5937090,602"));
			}
			[NUnit.Framework.Test]
			public void T130_Radius3() {
				CreateKreisBogenDefinition3();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.Radius.ToString("F3"), NUnit.Framework.Is.EqualTo("3,695"));
			}
			[NUnit.Framework.Test]
			public void T140_StartAngle3() {
				CreateKreisBogenDefinition3();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.StartAngle.ToString("F4"), NUnit.Framework.Is.EqualTo("3,7072"));
			}
			[NUnit.Framework.Test]
			public void T150_EndAngle3() {
				CreateKreisBogenDefinition3();
				NUnit.Framework.Assert.That(KreisBogenDefinitionTest.EndAngle.ToString("F4"), NUnit.Framework.Is.EqualTo("1,5707"));
			}
		}
	}
}
