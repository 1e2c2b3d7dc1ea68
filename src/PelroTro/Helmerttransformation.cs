/*
 * Fits a plane coordinate transformation to pairs of matching source and target points by least
 * squares, and applies it to further points, optionally spreading the leftover misfit. Pairs are
 * collected with AddPasspunkte. ErmittleTransformationsparameter then does the fit in five steps:
 * it centers both point sets on their centroids, builds a coefficient matrix and observation
 * vector for mode 3, 4 or 6, solves the normal equations through gk_l2 and gk_inv, and copies the
 * solution into Transformationsparameter with the centroid shift folded into A0 and B0. The
 * solution xl2, the residuals VL2 and the centered coordinates are shared fields filled by that
 * call. The residual, scale and Transformiere members therefore read the state of the last fit,
 * and pairs added later only count after the next fit.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace PelroTro 
{
	public sealed class Helmerttransformation : IHelmerttransformation
	{
		/// <summary>
		/// Source and target of each pair share one index; AddPasspunkte keeps both lists the same
		/// length.
		/// </summary>
		private List<ISimplePoint> Quelle;
		private List<ISimplePoint> Ziel;
		/// <summary>
		/// Centered source Rechts and Hoch per pair (altr, alth) and centered target (neur, neuh),
		/// sized to the pair count by gk_init.
		/// </summary>
		private double[] altr;
		private double[] alth;
		private double[] neur;
		private double[] neuh;
		/// <summary>
		/// Solution vector of the last solve; six slots so every mode fits.
		/// </summary>
		private double[] xl2;
		/// <summary>
		/// Residuals as computed minus observed: Hoch of pair i at index i, Rechts at ident + i.
		/// </summary>
		private double[] VL2;
		/// <summary>
		/// Centroids of target (Z) and source (Q) points, Rechts and Hoch, from the last fit.
		/// </summary>
		private double GK_S_ZR;
		private double GK_S_ZH;
		private double GK_S_QR;
		private double GK_S_QH;
		private int ident;
		/// <summary>
		/// Scales set by HoleTransformationsParameter; loc_mass4 is only written in mode 6.
		/// </summary>
		private double loc_mass3;
		private double loc_mass4;
		private int Is_Aen;
		/// <summary>
		/// Exponent of the inverse-distance weighting in ErmittleRestklaffen; 0 or below turns the
		/// residual spreading off.
		/// </summary>
		public double FaktorRestklaffenverteilung;
		
		public ITransformationsparameter Transformationsparameter 
		{ get; set; }
		
		/// <summary>
		/// These properties forward to Transformationsparameter, so replacing that object changes
		/// what they read and write.
		/// </summary>
		public double A1
		{
			get { return Transformationsparameter.A1; }
			set { Transformationsparameter.A1 = value; }
		}
		public double B1
		{
			get { return Transformationsparameter.B1; }
			set { Transformationsparameter.B1 = value; }
		}
		public double A2
		{
			get { return Transformationsparameter.A2; }
			set { Transformationsparameter.A2 = value; }
		}
		public double B2
		{
			get { return Transformationsparameter.B2; }
			set { Transformationsparameter.B2 = value; }
		}
		public double B0
		{
			get { return Transformationsparameter.B0; }
			set { Transformationsparameter.B0 = value; }
		}
		public double A0
		{
			get { return Transformationsparameter.A0; }
			set { Transformationsparameter.A0 = value; }
		}

		private bool VM_OPT_GK = false;




		public Helmerttransformation()
		{
			Quelle = new List<ISimplePoint>();
			Ziel = new List<ISimplePoint>();
			this.FaktorRestklaffenverteilung = 0;
			this.Transformationsparameter = new Transformationsparameter();
		}

		void IHelmerttransformation.AddPasspunkte(ISimplePoint quelle, ISimplePoint ziel)
		{
			this.Quelle.Add(quelle);
			this.Ziel.Add(ziel);
		}

		/// <summary>
		/// Returns gk_aehnl's kurtosis value, -1 when the first two pairs coincide in mode 3 or 4,
		/// and 0 when there are too few pairs for the mode.
		/// </summary>
		double IHelmerttransformation.ErmittleTransformationsparameter(int is_Aen)
		{
			double ff = 0;

			// Drops the arrays of an earlier fit and reallocates them for the current pair count.
			gk_back();
			this.ident= Quelle.Count;
			gk_init(this.ident);

			Is_Aen = is_Aen;

			// && binds before ||, so modes 3 and 4 need at least two pairs and mode 6 at least
			// three; otherwise the solve is skipped, but HoleTransformationsParameter still runs
			// on the freshly zeroed xl2.
			if ( this.ident >1 && is_Aen == 3 || this.ident > 1 && is_Aen == 4 || this.ident > 2 && is_Aen == 6 ) 
			{
				GK_S_ZR = 0.0;
				GK_S_ZH = 0.0;
				GK_S_QR = 0.0;
				GK_S_QH = 0.0;
				// Centroids are summed as offsets from the first point and then shifted back,
				// which keeps the sums small for large coordinates; e.g. Rechts 1000 and 1004 give
				// offsets 0 and 4, mean 2, centroid 1002.
				double xR = Ziel[0].Rechts;
				double yH = Ziel[0].Hoch;
				double xR0 = Quelle[0].Rechts;
				double yH0 = Quelle[0].Hoch;
				for(int i = 0 ; i<= ident -1 ; i++ ) 
				{
					GK_S_ZR += Ziel[i].Rechts - xR;			// Ziel Passpunkt-Schwerpunkt Rechtswert
					GK_S_ZH += Ziel[i].Hoch - yH ;			// Ziel Passpunkt-Schwerpunkt Hochwert
					GK_S_QR += Quelle[i].Rechts - xR0;		// Quelle Passpunkt-Schwerpunkt Rechtswert
					GK_S_QH += Quelle[i].Hoch - yH0;		// Quelle Passpunkt-Schwerpunkt Hochwert
				}
				GK_S_ZR = GK_S_ZR / ident + xR;
				GK_S_ZH = GK_S_ZH / ident + yH;
				GK_S_QR = GK_S_QR / ident + xR0;
				GK_S_QH = GK_S_QH / ident + yH0;
			
				// Because of this centering, sralt, shalt, srneu and shneu in gk_aehnl are all
				// zero.
				for(int i = 0; i <= ident - 1; i++ )
				{ 
					neur[i] = Ziel[i].Rechts - GK_S_ZR;
					neuh[i] = Ziel[i].Hoch - GK_S_ZH;
					altr[i] = Quelle[i].Rechts - GK_S_QR;
					alth[i] = Quelle[i].Hoch - GK_S_QH;
				}

				ff= gk_aehnl(ident, is_Aen, VM_OPT_GK);
			}

			HoleTransformationsParameter();
				
			return ff;
		}



		void IHelmerttransformation.Transformiere(ISimplePoint quelle, ISimplePoint point)
		{
			double vr = 0;
			double vh = 0;

			// The kept parameters choose the form: similarity, or affine after a 6-parameter fit.
			ISimplePoint neu = Transformationsparameter.Transformiere(quelle);
			double rneu = neu.Rechts;
			double hneu = neu.Hoch;

			// Adds the control-point residuals, weighted by distance, to the transformed position.
			if (this.FaktorRestklaffenverteilung > 0) // gleichmäßige Restklaffenverteilung
			{
				ErmittleRestklaffen(quelle.Rechts, quelle.Hoch, ref vr, ref vh);
					
				rneu += vr;
				hneu += vh;
			}

			point.Rechts = rneu;
			point.Hoch = hneu;
		}

		/// <summary>
		/// Largest absolute Rechts residual of the last fit, from the second half of VL2; 0 when
		/// there are no pairs.
		/// </summary>
		double IHelmerttransformation.MaxRestklaffeRechts
		{
			get 
			{
				double xResidue = 0;
				for (int j = this.ident; j <= ident + ident - 1; j++)
				{
					double local_xResidue = Math.Abs(VL2[j]);
					if (local_xResidue > xResidue)
					{
						xResidue = local_xResidue;
					}
				}
				return xResidue;
			}
		}
		/// <summary>
		/// Same for Hoch, from the first half of VL2.
		/// </summary>
		double IHelmerttransformation.MaxRestklaffeHoch
		{
			get 
			{
				double xResidue = 0;
				for (int j = 0; j <= ident - 1; j++)
				{
					double local_xResidue = Math.Abs(VL2[j]);
					if (local_xResidue > xResidue)
					{
						xResidue = local_xResidue;
					}
				}
				return xResidue;
			}
		}
		double IHelmerttransformation.Maßstab
		{
			get 
			{
				return  this.loc_mass3;
			}
		}
		double IHelmerttransformation.Maßstab2
		{
			get 
			{
				return  this.loc_mass4;
			}
		}
		int IHelmerttransformation.ZahlDerPasspunkte
		{
			get {
				return this.ident;
			}
		}


		/// <summary>
		///Ermittelt die Restklaffen
		/// </summary>
		/// <param name="ra">Quelle Rechtswert</param>
		/// <param name="ha">Quelle Hochwert</param>
		/// <param name="vr">Restklaffen Rechtswert</param>
		/// <param name="vh">Restklaffen Hochwert</param>
		private void ErmittleRestklaffen(double ra, double ha, ref double vr, ref double vh)
		{
			// https://de.wikipedia.org/wiki/Helmert-Transformation : Residuum(Verbesserung)
			// ra : GX8: Quelle Rechtswert;    ha : GY8: Quelle Hochwert
			// vr : GW8: Restklaffe Rechtswert vh : GZ8: RestklaffeHochwert
			double gewichte_weiss= 0;
			double gewichte_vr_weiss = 0;
			double gewichte_vh_weiss = 0;
			// Inverse-distance weighting; e.g. exponent 2 and pairs at distances 1 and 2 with
			// residuals 0.05 and 0.10 give weights 1 and 0.25, so (0.05 + 0.025) / 1.25 = 0.06.
			for(int k = 0 ; k<= this.ident -1 ; k++ )
			{
				// Abstand eines Passpunktes von dem vorgegebenen Punkt
				double d = Math.Sqrt(Math.Pow(ra - Quelle[k].Rechts, 2) + Math.Pow(ha - Quelle[k].Hoch, 2));

				if (d > 0)
				{
					// Entfernung verteilungsfaktor = d^(-FaktorRestklaffenverteilung)
					double verteilungsfaktor = 1 / Math.Pow(d, this.FaktorRestklaffenverteilung);
						
					gewichte_weiss += verteilungsfaktor;
					gewichte_vr_weiss += verteilungsfaktor * this.Get_RestklaffeRechts(k);
					gewichte_vh_weiss += verteilungsfaktor * this.Get_RestklaffeHoch(k);
				}
				else
				{
					// A point on top of a control point would get an infinite weight, so it takes
					// that pair's residual alone and drops the sums from earlier pairs.
					gewichte_weiss = 1;
					gewichte_vr_weiss = this.Get_RestklaffeRechts(k);
					gewichte_vh_weiss = this.Get_RestklaffeHoch(k);
					break;
				}
			}
			// Wichtung = Sum(gewichte_vr) / Sum (gewichte)
			if (!(gewichte_weiss == 0))
			{
				vr = gewichte_vr_weiss / gewichte_weiss; 
				vh = gewichte_vh_weiss / gewichte_weiss;
			}
			else // Division durch 0
			{
				// With no pairs the sums stay zero and no correction is added.
				vr = 0;
				vh = 0;
			}
		}
		
		#region ### Dies ist ein teil der transzendenten Methode

		private bool gk_back()
		{
			this.altr = null;
			this.alth = null;
			this.neur = null;
			this.neuh = null;

			this.xl2 = null;
			this.VL2 = null;

			return true;
		}

		private void gk_init(int ident)
		{
			this.altr = new double[ident];
			this.alth = new double[ident];
			this.neur = new double[ident];
			this.neuh = new double[ident];

			this.xl2 = new double[6];
			// Observation vectors hold Hoch at i and Rechts at ident + i, hence twice the pair
			// count.
			this.VL2 = new double[2 * ident];
		}


		/// <summary>
		/// Aenlichgrohungswindelntransformation= Vierparameter Transformtion
		/// </summary>
		private void gk_aundl3(double[][] a, double sralt, double shalt, double srneu, double shneu, double[] b, int ident, double[] xl2)
		{
			// One linearized step with the scale fixed to 1. Row 2 is the derivative of the
			// rotated point with respect to the angle, using cos in xl2[2] and sin in xl2[3]. b is
			// the observed value minus the current prediction, so the solve returns corrections to
			// both shifts and to the angle.
			for (int i = 0; i <= ident - 1 ; i++)
			{
				int j = i + ident;
				
				//Diese Matrixdaten muessen der Matrix A hinzugefuegt werden 
				a[0][i] = 1; 
				a[0][j] = 0;			// Zeile 1 mit den Werten  1, 0
				
				a[1][i] =0;					
				a[1][j]=1;				// Zeile 2 mit den Werten  0, 1
				
				a[2][i] = -(xl2[3] * alth[i] + xl2[2] * altr[i]);
				a[2][j] = (xl2[2] * alth[i] - xl2[3] * altr[i]);
				
				// Rows 3 to 5 are zeroed, but the three-unknown solve reads only rows 0 to 2.
				a[3][j] =0;												// Zeile 4 mit den Werten 0, 0
				a[3][i] =0;

				a[4][i] =0;   	//Zeile 5 mit den Werten 0, 0
				a[4][j] =0;	

				a[5][i] =0;		// Zeile 6 mit den Werten 0, 0
				a[5][j] =0;
				
				// Diese Daten werden dem Vektor hinzugefuegt 
				b[i] = neuh[i] - shneu - a[2][j]; // Hochwert
				b[j]=  neur[i] - srneu + a[2][i]; // Rechtswert
			}
		}


		/// <summary>
		/// starre Transformation Rotationsabhängig 
		/// </summary>
		private void gk_aundl4(double[][] a, double sralt, double shalt, double srneu, double shneu, double[] b, int ident)
		{
			// Similarity model on centered points: Hoch = x0 + x2·alth − x3·altr and Rechts = x1 +
			// x2·altr + x3·alth. This makes x2 and x3 the scale times the cosine and sine of the
			// rotation.
			for (int i = 0; i <= ident - 1 ; i++)
			{
				int j = i + ident;
				
				//Diese Matrixdaten muessen der Matrix A hinzugefuegt werden 
				a[0][i] = 1;
				a[0][j] = 0;
				          
				a[1][i] =0;
				a[1][j] =1;
				          
				a[2][i] = (alth[i] - shalt);      // für die Rotation / starre Transformation
				a[2][j] = (altr[i] - sralt);
				          
				a[3][i] = (sralt - altr[i]);
				a[3][j] = (a[2][i]);
				          
				a[4][i] =0;   
				a[4][j] =0;
				          
				a[5][i] =0;
				a[5][j] =0;
				          

				// Diese Daten werden dem Vektor hinzugefuegt 
				b[i] = neuh[i] - shneu;
				b[j] = neur[i] - srneu;
			}
		}


		/// <summary>
		/// Affine Transformation 
		/// </summary>
		private void gk_aundl6(double[][] a, double sralt, double shalt, double srneu, double shneu, double[] b, int ident)
		{
			// Affine model, each axis with its own three unknowns: Hoch = x0 + x1·alth + x2·altr
			// and Rechts = x3 + x4·alth + x5·altr.
			for (int i = 0; i<= ident -1 ; ++i)
			{
				int j= i + ident;

				//Diese Matrixdaten muessen der Matrix A hinzugefuegt werden 
				a[0][i] = 1;						a[0][j] =0;
				a[1][i] = alth[i] - shalt;			a[1][j] =0;
				a[2][i] = altr[i] - sralt;			a[2][j] = 0;

				a[3][i] =0;							a[3][j]=1;
				a[4][i] =0;							a[4][j]=alth[i] - shalt;
				a[5][i] =0;							a[5][j]=altr[i] - sralt;

				// Diese Daten werden dem Vektor hinzugefuegt 
				b[i]= neuh[i] - shneu;
				b[j]= neur[i] - srneu;
			}
		}




		/// <summary>
		///	_xPARAM = 3 vierparametrig 
		///	_xPARAM = 4 Rotation + Translation
		///	_xPARAM = 6 Affintransformation
		/// </summary>
		private double gk_aehnl(int ident, int xPARAM, bool soll_opt)
		{
			double result;

			double sralt, shalt, srneu, shneu;
			sralt= shalt =0;
			srneu=shneu =0;

			// Erstellung Matrizen
			double[][] a = new double[6][];

			// Erstellung Tabelle 
			for (int i = 0 ; i<= 5 ; i++)
			{
				// a is laid out unknowns by observations, the transpose of the usual design
				// matrix, and gk_l2 reads it in that layout.
				a[i] = new double[2 * ident];
			}
			double[] b= new double[2*ident]; //  Erstellung Vektor

			//----------------
			bool iDo = true;
			// Modes 3 and 4 both start from the four-unknown similarity fit; nfun becomes 4 for
			// both below.
			if (xPARAM == 3 || xPARAM == 4)
			{
				gk_aundl4(a, sralt, shalt, srneu, shneu, b, ident);
				// If the first two source or first two target points coincide, the solve is
				// skipped and -1 is returned.
				if ((altr[0] == altr[1] && alth[0] == alth[1]) || ((neur[0] == neur[1] && neuh[0] == neuh[1] == true )))
				{
					iDo = false;
				}
			}
			if (xPARAM == 6)
			{
				gk_aundl6(a, sralt, shalt, srneu, shneu, b, ident);
			}

			double back;
			if (iDo)
			{
				int mxPARAM = 0;

				if( xPARAM == 3) 
					mxPARAM =1;
				
				gk_l2(ident, xPARAM + mxPARAM, a, b);
				back = gk_kurt(ident);

				if (xPARAM == 3)
				{
					// Mode 3 keeps the scale at 1. If the fitted scale p differs from 1, the angle
					// comes from atan2 and is refined by one linearized three-unknown solve; the
					// shifts and angle are then updated and the scale reset to exactly 1. E.g. x2
					// = 0.6 and x3 = 0.8 give p = 1, so the refinement is skipped.
					double p = Math.Sqrt(xl2[2] * xl2[2] + xl2[3] * xl2[3]);
					if (Math.Abs(1 - p) > 0.0000000001)
					{
						double w = Math.Atan2(xl2[3], xl2[2]);
						srneu = xl2[0];
						shneu = xl2[1];
						xl2[2] = Math.Cos(w);
						xl2[3] = Math.Sin(w);
						gk_aundl3(a, sralt, shalt, shneu, srneu, b, ident, xl2);
						gk_l2(ident, xPARAM, a, b);
						back = gk_kurt(ident);
						xl2[0] = srneu + xl2[0];
						xl2[1] = shneu + xl2[1];
						w = w + xl2[2];
						xl2[2] = Math.Cos(w);
						xl2[3] = Math.Sin(w);
					}
				}
				if (xPARAM == 4)
				{
					// sralt, shalt, srneu and shneu are zero here, so these lines leave xl2[0] and
					// xl2[1] unchanged.
					xl2[0] = srneu - xl2[2] * sralt + xl2[3] * shalt + xl2[0];
					xl2[1] = shneu - xl2[3] * sralt - xl2[2] * shalt + xl2[1];
				}
				if (xPARAM == 6)
				{
					// Likewise, xl2[0] and xl2[3] stay unchanged.
					xl2[0] = srneu - xl2[1] * sralt - xl2[2] * shalt + xl2[0];
					xl2[3] = shneu - xl2[4] * sralt - xl2[5] * shalt + xl2[3];
				}
			}
			else 
			{
				back = -1;
			}

			result = back;
			return result;
		}

		/// <summary>
		/// Public entry to gk_aehnl; it uses the arrays that ErmittleTransformationsparameter
		/// fills.
		/// </summary>
		public double gk_aehn(int ident, int xPARAM, bool soll_opt)
		{
			double gk_kurt = gk_aehnl(ident, xPARAM, soll_opt);
			return gk_kurt;
		}

		/// <summary>
		/// Ausgleichung nach der Methode der kleinsten Quadrate
		/// </summary>
		/// <param name="ident">Anzahl der Passpunkte</param>
		/// <param name="nfun">Anzahl der Unbekannten</param>
		/// <param name="a">Koeffizientenmatrix</param>
		/// <param name="b">Beobachtungsvektor</param>
		private void gk_l2(int ident, int nfun, double[][] a, double[] b)
		{
			// Forms the normal matrix A·Aᵀ (nfun by nfun), inverts it in place, and sets xl2 =
			// N⁻¹·(A·b) and VL2 = Aᵀ·xl2 − b. Only the first nfun rows of a are read, and nfun is
			// at most 6.
			double[] ZE = new double[6];

			int ident2 = ident + ident;

			double[][] ZM3 = new double[nfun][];
			for (int reihen = 0 ; reihen <= nfun -1 ; reihen ++)
			{
				ZM3[reihen] = new double[nfun];
			}

			for (int reihen = 0 ; reihen <= nfun - 1 ; reihen++)
			{
				for(int spalte = 0 ; spalte <= nfun -1 ; spalte ++)
				{
					ZM3 [reihen] [spalte] = 0;
					for(int i = 0 ; i <= ident2 - 1 ; i++)
					{
						ZM3 [reihen] [spalte] = ZM3 [reihen] [spalte] + a[reihen][i] * a [spalte][i];
					}

				}
			}

			//Quadratische matirx wird invertiert
			gk_inv(ZM3, nfun);

			//Multiplikation jeder Zeile mit den Transformationsparamter und Vektoren
			for (int reihen = 0 ; reihen <= nfun - 1 ; reihen++)
			{
				ZE[reihen] =0;
				for(int i = 0 ; i <= ident2 - 1 ; i++)
				{
					ZE[reihen] = ZE[reihen] + a[reihen][i] * b[i];
				}
			}
				
				
			for (int reihen = 0 ; reihen <= nfun - 1 ; reihen++)
			{
				xl2[reihen] =0;
				for(int i = 0 ; i <= nfun - 1 ; i++)
				{
					xl2[reihen] = xl2[reihen] + ZM3[reihen][i] * ZE[i];
				}
			}		
				
			// The residuals come out as computed minus observed; Get_RestklaffeRechts and
			// Get_RestklaffeHoch negate them.
			for (int i = 0 ; i <= ident2 - 1 ; i++)
			{
				VL2[i]=0;
				for(int reihen = 0 ; reihen <= nfun - 1 ; reihen++)
				{
					VL2[i] = VL2[i] + a[reihen][i]* xl2[reihen];
				}
				VL2[i] = VL2[i] - b[i] ; 
			}	
		}


		/// <summary>
		/// Kurtosis-Bewertungsfunktion :IDENT = Anzahl der Passpunkte
		/// Berchnung vom Residual
		/// </summary>
		/// <param name="IDENT">Anzahl der Passpunkte</param>
		private double gk_kurt(int IDENT)
		{

			// Mean fourth power over the squared mean square of all 2·IDENT residuals; e.g.
			// residuals all ±r give r⁴/(r²)² = 1. All-zero residuals return 2 instead of dividing
			// by zero.
			double XM = 0;
			double XQ = 0;
			for(int i=0; i <= IDENT * 2 - 1; i++)
			{
				double dr = VL2[i] * VL2[i];  // die Daten sind immer zusammengelegt R und H
				XM = XM + dr;
				XQ = XQ + dr * dr;
			}
			XM = XM / (IDENT * 2);
			XQ = XQ / (IDENT * 2);
			//--Anpassung, da es ein Laufzeitfehler gekommen ist ob VL nicht = o ist.--

			double gk_kurt;

			if (XM == 0)
			{
				gk_kurt = 2;
			}
			else
			{
				gk_kurt = XQ / (XM*XM);
			}
			return gk_kurt;
		}


		/// <summary>
		/// Matrixinvertierung nach dem Gauß-Jordan-Algo.
		/// </summary>
		/// <param name="XX">Quadratische Matrix, wird an Ort und Stelle invertiert</param>
		/// <param name="N">Dimension der Matrix</param>
		private void gk_inv(double[][] XX, int N)
		{
			double[][] AO = XX;

			// Gauss-Jordan sweep on each pivot in turn, without row swaps, so each diagonal
			// element reached must be nonzero. With doubles, a zero pivot gives infinities rather
			// than an exception.
			for(int k = 0 ; k <= N -1 ; ++k)
			{
				AO[k][k]= 1 / AO[k][k];

				for(int j = 0 ; j <= N - 1 ; ++j)
				{
					if (j != k)
					{
						AO[k][j] = AO[k][j] * -1 * AO[k][k];
					}
				}

				for(int l = 0 ; l <= N - 1 ; ++l)
				{
					if ( l!= k)
					{
						for(int m = 0 ; m <= N -1 ; ++m)
							if ( m != k)
							{
								AO[l][m] = AO[l][m] + AO[k][m] * AO[l][k] ;
							}
					}
				}

				for(int n = 0 ; n <= N -1 ; ++n)
				{
					if ( n != k)
					{
						AO[n][k] = AO[n][k] * AO[k][k];
					}
				}
			}
		}
		#endregion ######

		/// <summary>
		/// Rechts residual of pair i as observed minus computed.
		/// </summary>
		private double Get_RestklaffeRechts(int i)
		{
			return -VL2[i + this.ident];
		}

		private double Get_RestklaffeHoch(int i)
		{
			return -VL2[i];
		}

		/// <summary>
		/// Maps the solution found on centered points to raw coordinates by folding the centroid
		/// terms into A0 and B0.
		/// </summary>
		private void HoleTransformationsParameter ()
		{
			//Vierparameter Transformation
			if (Is_Aen == 3)
			{
				this.A2 = this.B2 = 0;
				this.A1 = xl2[2];
				this.B1 = xl2[3];
				this.A0 = GK_S_ZH - A1 * GK_S_QH + B1 * GK_S_QR;
				this.B0 = GK_S_ZR - B1 * GK_S_QH - A1 * GK_S_QR;
				//Rotation und Translation
			}
			if (Is_Aen == 4)
			{
				this.A2 = this.B2 = 0;
				this.A1 = xl2[2];
				this.B1 = xl2[3];
				this.A0 = GK_S_ZH - A1 * GK_S_QH + B1 * GK_S_QR;
				this.B0 = GK_S_ZR - B1 * GK_S_QH - A1 * GK_S_QR;
				//Affine Transformation
			}
			if (Is_Aen == 6)
			{
				// Mode 6: A1 and B1 are the Hoch coefficients of source Hoch and Rechts; A2 and B2
				// are the Rechts coefficients.
				this.A1 = xl2[1];
				this.B1 = xl2[2];
				this.A2 = xl2[4];
				this.B2 = xl2[5];
				this.B0 = GK_S_ZR - (A2 * GK_S_QH ) - (B2 * GK_S_QR);
				this.A0 = GK_S_ZH - (A1 * GK_S_QH) - ( B1 * GK_S_QR);
			}

			if (Is_Aen < 6)
			{
				// 4Parameter- Transformation = 4-Parameterlösung Maßstäbe
				this.loc_mass3 = Math.Sqrt(Math.Pow(A1,2) + Math.Pow(B1,2));
			}

			if (Is_Aen  == 6)
			{
				// 6-Parameterlösung rechtslaufende Maßstäbe
				loc_mass3 = Math.Sqrt(Math.Pow(A1,2) + Math.Pow(A2, 2));
				loc_mass4 = Math.Sqrt(Math.Pow(B1, 2) + Math.Pow(B2, 2));
			}
		}

		#region ### [Test Cases]
		[TestFixture]
		public sealed class HelmerttransformationTests
		{
			[Test]
			public void Helmerttransformation_Eof_True()
			{
				// Only checks that construction does not throw.
				var actual = new Helmerttransformation();
				Assert.That(true, Is.EqualTo(true));
			}
		}
		#endregion
	}
}
