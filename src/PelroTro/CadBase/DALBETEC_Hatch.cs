/*
 * Describes a HATCH entity and writes it as DXF group-code text. Paths come from AppendOuterLoop,
 * called exactly once, followed by any number of AppendInnerLoop calls. DXF_String writes only for
 * drawing versions above 12. DXF_StringStart then stores the first element of the first path in
 * Entity and hands over to the base writer, while DXF_StringBegin produces the hatch-specific
 * codes. Bounds for GetLimiten come from the outer path only. The nested tests build boundaries
 * and compare the full output text with expected strings.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.CadBase {
/// <summary>
/// Description of Hatch.
/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DALBETEC_Hatch : _dalbetec_Element, IFM_AC_Hatch
	{
		#region Felder
		
		/// <summary>
		/// Fixed at the origin. It is written first as the 10/20/30 point and again at the end as
		/// the single seed point with the flag false; the expected test text then shows only 10 and
		/// 20.
		/// </summary>
		private        _AC_Punkt								Punkt0;
		/// <summary>
		/// Extrusion direction fixed at (0,0,1), written as 210/220/230.
		/// </summary>
		private        _AC_Punkt								Punkt210;
		private        AcPatternType           PatternType;
		private        String                  PatternName;
		private        bool                    Associativity;
		/// <summary>
		/// Stays null until AppendOuterLoop runs; index 0 is the outer loop, and later entries are
		/// inner loops.
		/// </summary>
		private        List<Umgebungspfad>     Umgebungspfade;
		/// <summary>
		/// Written only when the pattern name is not "SOLID".
		/// </summary>
		private        List<HatchPatternDefinitionLine> DefinitionLines;
		#endregion
		
		#region Properties
		/// <summary>
		/// Starts at 1.0. It is written as group 41 and multiplies the base points, offsets and
		/// dash lengths of every definition line.
		/// </summary>
		private double _Scale;
		public double Scale
		{
			set
			{ 
				if (value == _Scale)
					return;
				_Scale = value;
			}
		}
		#endregion
		
		#region Konstruktor
		/// <summary>
		/// Fixes the element type and class name used by the base writer, sets scale 1.0 and an
		/// empty definition-line list. No path exists yet, so AppendOuterLoop must follow before
		/// output; otherwise indexing Umgebungspfade[0] fails inside DXF_String.
		/// </summary>
		internal DALBETEC_Hatch(AcPatternType patternType, String patternName, bool associativity, AcHatchObjectType hatchObjectType, Ifm_ac_Zeichnung x)
			: base(x)
		{
			ElementTyp     = "HATCH";
			ClassName      = "AcDbHatch";
			_Scale = 1.0;
			Punkt0    = new _AC_Punkt("0",0.0,0.0,0.0);
			Punkt210  = new _AC_Punkt("2","0", 0.0,0.0,1.0);
			PatternType    = patternType;
			PatternName    = patternName;
			Associativity  = associativity;
			DefinitionLines = new List<HatchPatternDefinitionLine>();
		}
		/// <summary>
		/// Creates the hatch through the other overload, then makes uL its outer loop.
		/// </summary>
		public static IFM_AC_Hatch GetHatch(AcPatternType patternType, String patternName, bool associativity, AcHatchObjectType hatchObjectType, Umgebungspfad uL, Ifm_ac_Zeichnung x)
		{
			IFM_AC_Hatch newObject;
			newObject = GetHatch(patternType, patternName, associativity, hatchObjectType, x);
			newObject.AppendOuterLoop(uL);
			return newObject;
		}		
		public static IFM_AC_Hatch GetHatch(AcPatternType patterntype, String patternname, bool associativity, AcHatchObjectType hatchobjecttype, Ifm_ac_Zeichnung x)
		{
			DALBETEC_Hatch newObject = new DALBETEC_Hatch(patterntype, patternname, associativity, hatchobjecttype, x);
			
			return newObject;
		}
		#endregion
		
		#region Hilfsroutinen
		
        /// <summary>
        /// Only the first call creates the list; every further call throws CadBaseException, which
        /// keeps the outer loop at index 0.
        /// </summary>
        public void AppendOuterLoop(Umgebungspfad outerloop)
        {
            if (Umgebungspfade == null)
            {
                Umgebungspfade = new List<Umgebungspfad>();
                Umgebungspfade.Add(outerloop);
            }
            else
            {
                throw new CadBaseException(LogEventType.Information, "PELROTRO.CADBASE.DALBETEC_HATCH.APPENDOUTERLOOPAppendOuterLoop nur einmal erlaubt!");
            }
        }
		
        /// <summary>
        /// Throws while no outer loop exists. After that, paths are appended without any check for
        /// null or duplicates.
        /// </summary>
        public void AppendInnerLoop(Umgebungspfad innerloop)
        {
            if (Umgebungspfade == null)
            {
                throw new CadBaseException(LogEventType.Information, "PELROTRO.CADBASE.DALBETEC_HATCH.APPENDINNERLOOPAppendInnerLoop erst nach AppendOuterLoop erlaubt!");
            }
            Umgebungspfade.Add(innerloop);
        }
		
		/// <summary>
		/// The stored object is the one returned, so a caller holding it sees the same instance the
		/// hatch later writes.
		/// </summary>
		public HatchPatternDefinitionLine AddHatchPatternDefinitionLine(double lineangle, double basepoint_x, double basepoint_y, double lineoffset_x, double lineoffset_y, double length1, double length2)
		{
			HatchPatternDefinitionLine hpdl = new HatchPatternDefinitionLine(lineangle, basepoint_x,basepoint_y,lineoffset_x,lineoffset_y, length1,length2);
			DefinitionLines.Add(hpdl);
			return hpdl;
		}
		public HatchPatternDefinitionLine AddHatchPatternDefinitionLine(HatchPatternDefinitionLine definitionline)
		{
			DefinitionLines.Add(definitionline);
			return definitionline;
		}
		#endregion
		
		#region Funktionen
		
		/// <summary>
		/// Only the first path's elements extend the limits. With no path or an empty list nothing
		/// changes.
		/// </summary>
		public override void GetLimiten(IFM_AC_Limiten limiten)
		{
			if (Umgebungspfade != null) {
				if (Umgebungspfade.Count > 0) {
					Umgebungspfad up;
					up = Umgebungspfade[0];
					foreach ( I_dalbetec_Element e in up) {
						e.GetLimiten(limiten);
					}
				}
			}
		}
		
        /// <summary>
        /// The new name also drives the "SOLID" checks, so it switches group 70, the pattern block
        /// and the gradient block.
        /// </summary>
        public void SetPattern(AcPatternType patterntype, String patternname)
        {
            PatternType = patterntype;
            PatternName = patternname;
        }
		
        /// <summary>
        /// Versions 12 and below produce no text at all. Any exception is reported with the owner's
        /// name and then rethrown.
        /// </summary>
        public override void DXF_String(System.Text.StringBuilder o_strX)
        {
            try {
                if (Document.AcadVersion > 12) {
                    DXF_StringStart(o_strX);
                }
            }
            catch ( Exception e ) {
                _Document.OnFehlermeldungMessageOnce("HATCH-Fehler_" + Owner.Name + "_" + e.ToString());
                throw e;
            }
            
        }
        
        /// <summary>
        /// Shared between DXF_StringStart and the path loop in DXF_StringBegin, which reassigns it
        /// for each path.
        /// </summary>
        private I_dalbetec_Element Entity {
        	get;
        	set;
       }

        /// <summary>
        /// Hands over to the base writer only when Entity is set; otherwise it reports a message
        /// and writes nothing.
        /// </summary>
        private void DXF_StringStart(System.Text.StringBuilder o_str)
		{
			Umgebungspfad up;
			up = Umgebungspfade[0];
			if (up != null) {
				if (up.Count > 0) {
					Entity = up[0];
				}
			}
			if (Entity != null) {
				base.DXF_String(o_str);
			}
			else {
				_Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_HATCH.DXF_STRINGSTART_" + Owner.Name);
			}
		}

        public override void DXF_StringBegin(System.Text.StringBuilder o_strX)
        {
            // Everything is built in this local builder and appended to o_strX only at the end, so
            // an exception midway leaves o_strX untouched.
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            //Punkt0
            Punkt0.DXF_String(_Document.DECI_K1, str);
			
            //Punkt210
			Punkt210.DXF_String(_Document.DECI_K1, str);

            //		PatternName
            str.AppendLine("  2\r\n" + PatternName);
            //		Pattern:	Solid or User Defined
            if ( PatternName == "SOLID") {
                // The comparison is exact and case-sensitive. "_SOLID", as in the ellipse test,
                // takes the other branch and yields 70 = 0.
                str.AppendLine(" 70\r\n     1");
            } else {
                str.AppendLine(" 70\r\n     0");
            }

            //		Associativity
            str.AppendLine(" 71\r\n     " + ( Associativity ? "1" : "0") );

            //		OuterLoop Count
            str.AppendLine(" 91\r\n"+Umgebungspfade.Count.ToString().PadLeft(9));

			foreach (Umgebungspfad updummy in Umgebungspfade) {
				// Reset per path so that an empty path does not reuse the previous path's element;
				// such a path is reported and skipped.
				Entity = null;
				if (updummy.Count > 0) {
					Entity = updummy[0];
				}
				if (Entity == null) {
					_Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_HATCH.DXF_STRINGBEGIN Kein Entity in Pfad, Pfad Count: " + updummy.Count.ToString());
					continue;
				}
				// A path whose first element is a polyline (POLYLINE in version 12, LWPOLYLINE
				// above) is written as a polyline boundary from that polyline alone; any other
				// path is written edge by edge.
				if ( Entity.ElementTyp != "POLYLINE" && Entity.ElementTyp != "LWPOLYLINE") {
					//092 mit Wert/Typ 1: aussenring, 16: innenring
					str.AppendLine(" 92\r\n        1");
					//093 Anzahl Umgebungselemente
					if (Entity.ElementTyp == "CIRCLE") {
						// A circle is written by BearbeiteCircle as two half-arc edges, hence the
						// count 2. Otherwise the count equals the elements in the path, including
						// types the switch below writes nothing for.
						str.AppendLine(" 93\r\n" + "2".PadLeft(9));
					}
					else {
						str.AppendLine(" 93\r\n" + updummy.Count.ToString().PadLeft(9));
					}
					// Only ARC, CIRCLE, ELLIPSE and LINE produce edge data; any other type is
					// silently skipped.
					foreach ( I_dalbetec_Element entity in updummy) {
						switch (entity.ElementTyp) {
							case "ARC" :
								BearbeiteArc(entity, str);
								break;
							case "CIRCLE" :
								BearbeiteCircle(entity, str);
								break;
							case "ELLIPSE" :
								BearbeiteEllipse(entity, str);
								break;
							case "LINE" :
								BearbeiteLine(entity, str);
								break;
							default:
								break;
						}
					}
					//097 Anzahl Quellobjekt-Grenzen
					str.AppendLine(" 97\r\n        0");
				}
				else {
					// Both polyline types are read as DALBETEC_LwPolyLine. The third coordinate of
					// each vertex (Hoehe) carries the bulge.
					DALBETEC_LwPolyLine polylinie = (DALBETEC_LwPolyLine)Entity;
					// 092 mit Wert 3: aussenring (1) als Polyline (2); 072 mit Bögen, 073 geschlossen
					bool mitBogen = polylinie.Vertices.Exists(v => v.Triple.Hoehe != 0);
					str.AppendLine(" 92\r\n        3");
					// When any vertex has a non-zero bulge, 72 = 1 and every vertex gets a 42
					// value, zeros included. Otherwise no 42 codes appear.
					str.AppendLine(" 72\r\n     " + (mitBogen ? "1" : "0"));
					str.AppendLine(" 73\r\n     " + (polylinie.Geschlossen ? "1" : "0"));
					//093 Anzahl Eckpunkte, je Eckpunkt 10/20 und bei Bögen 42 (Bulge, im dritten Wert)
					str.AppendLine(" 93\r\n" + polylinie.Count.ToString().PadLeft(9));
					// Each vertex is written as an X/Y point at the origin's code numbers with the
					// flag false; its Hoehe is not used as a Z value.
					foreach (Vertex v in polylinie.Vertices) {
						new _AC_Punkt("0", v.Triple.Rechts, v.Triple.Hoch, 0).DXF_String(_Document.DECI_K1, str, false);
						if (mitBogen) {
							str.AppendLine(" 42\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(v.Triple.Hoehe));
						}
					}
					//097 Anzahl Quellobjekt-Grenzen
					str.AppendLine(" 97\r\n        0");
				}
			}

            // 75 Typ
            //			0: hatch
            //			1: fill
            str.AppendLine(" 75\r\n     1");

            // 76 PatterntypeAcad
            //1	User defined
            str.AppendLine(" 76\r\n" + ( (int)PatternType).ToString().PadLeft(6) );

            // Nur bei Patterntyp user defined
            if ( PatternName != "SOLID") {
                // Pattern angle is always 0.0 and group 41 carries _Scale. In the "_SOLID" test,
                // with scale 1.0, that gives 41 = 1.0.
                str.AppendLine(" 52\r\n0.0");
                str.AppendLine(" 41\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_Scale) );
                str.AppendLine(" 77\r\n  0" );
                // Group 78 appears only with at least one definition line, and its count is
                // written without padding.
                if (DefinitionLines.Count > 0 )
                {
                   str.AppendLine(" 78\r\n" + DefinitionLines.Count.ToString());
                    foreach (HatchPatternDefinitionLine dl in DefinitionLines)
                    {
                        // For each line: angle 53, base point 43/44 and offset 45/46, each scaled,
                        // then the dash count 79 and one 49 per dash. Example: scale 2 and base
                        // point X 0.5 give 43 = 1.0.
                        str.AppendLine("53\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(dl.PatternLineAngle));
                        str.AppendLine("43\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(dl.PatternLineBasePoint_X * _Scale));
                        str.AppendLine("44\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(dl.PatternLineBasePoint_Y * _Scale));
                        str.AppendLine("45\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(dl.PatternLineOffset_X * _Scale));
                        str.AppendLine("46\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(dl.PatternLineOffset_Y * _Scale));
                        str.AppendLine(" 79\r\n" + dl.DashLength.Count.ToString());
                        foreach ( double d in dl.DashLength) {
                        	str.AppendLine("49\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(d * _Scale));
                        }
                    }
                }
            }

            // 98 Anzahl Boundary Path Seed Points
            str.AppendLine(" 98\r\n        1");
            // 10, 20, 30
            Punkt0.DXF_String(_Document.DECI_K1, str, false);
            // The gradient codes 450 to 470 appear only for versions above 2000 with the name
            // "SOLID". The 2010 SOLID test expects them; the 2010 "_SOLID" test does not.
            if (Document.AcadVersion > 2000) {
                if (PatternName == "SOLID")
                {
                    str.AppendLine("450\r\n        0");
                    str.AppendLine("451\r\n        0");
                    str.AppendLine("460\r\n0.0");
                    str.AppendLine("461\r\n0.0");
                    str.AppendLine("452\r\n        0");
                    str.AppendLine("462\r\n1.0");
                    str.AppendLine("453\r\n        0");
                    str.AppendLine("470\r\n");
                }
            }
            // The finished hatch body is appended in one piece.
            o_strX.Append(str.ToString());
        }

        private void BearbeiteLine(I_dalbetec_Element entity2, System.Text.StringBuilder o_str)
        {
            // Cast fails for an element tagged "LINE" that is not an dalbetec_Linie.
            dalbetec_Linie l = (dalbetec_Linie)entity2;
            // Edge type 1 is a line: start point, then end point.
            o_str.AppendLine(" 72\r\n     1");

            l._StartPunkt.DXF_String(_Document.DECI_K1, o_str, false);
            l._EndPunkt.DXF_String(_Document.DECI_K1, o_str, false);
        }

        private void BearbeiteArc(I_dalbetec_Element entity2, System.Text.StringBuilder o_str)
        {
            Ifm_ac_Bogen a = (Ifm_ac_Bogen)entity2;
            // Edge type 2 is a circular arc: center, radius 40, start and end angles 50/51,
            // direction flag 73.
            o_str.AppendLine(" 72\r\n     2");

			a.MittelPunkt.DXF_String(20, o_str, false);
            o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(a.Radius));
            double StartDifferenzOW = a.AnfangsWinkel;
            double EndeAnzahlOW = a.EndWinkel;
            String str1;
            String str2;
            String str3;
            // With GegenUhrzeigerSinn false, the angles are written unchanged with 73 = 1.
            // Otherwise start becomes 2π − end and end becomes 2π − start, with 73 = 0. Example:
            // start 0.5 and end 1.0 become about 5.283 and 5.783. The first arc in the five-arc
            // test is expected as 135.0 / 315.0 with 73 = 0.
            if (a.GegenUhrzeigerSinn == false) {
                str1 = DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(StartDifferenzOW);
                str2 = DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(EndeAnzahlOW);
                str3 = "     1";
            }
            else {
                double Temp = StartDifferenzOW;
                StartDifferenzOW = (System.Math.PI * 2 - EndeAnzahlOW);
                EndeAnzahlOW = (System.Math.PI * 2 - Temp);
                str1 = DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(StartDifferenzOW);
                str2 = DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(EndeAnzahlOW);
                str3 = "     0";
            }
            o_str.AppendLine(" 50\r\n" + str1);
            o_str.AppendLine(" 51\r\n" + str2);
            o_str.AppendLine(" 73\r\n" + str3);
        }

        private void BearbeiteCircle(I_dalbetec_Element entity2, System.Text.StringBuilder o_str)
        {
            // A full circle becomes two arc edges with the same center and radius, each with 73 =
            // 1. That pairing is why group 93 counts a circle path as 2.
            Ifm_ac_Circle c = (Ifm_ac_Circle)entity2;
            o_str.AppendLine(" 72\r\n     2");

            c.MittelPunkt.DXF_String(20, o_str, false);
            o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(c.Radius));
            o_str.AppendLine(" 50\r\n0.0");
            // Angles are written in degrees; the first half arc ends at 180.
            o_str.AppendLine(" 51\r\n180.0");
            o_str.AppendLine(" 73\r\n     1");
            // Ende
            o_str.AppendLine(" 72\r\n     2");
            c.MittelPunkt.DXF_String(20, o_str, false);
            o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(c.Radius));
            o_str.AppendLine(" 50\r\n180.0");
            o_str.AppendLine(" 51\r\n0.0");
            o_str.AppendLine(" 73\r\n     1");
        }

        private void BearbeiteEllipse(I_dalbetec_Element entity2, System.Text.StringBuilder o_str)
        {
            Ifm_ac_Ellipse e = (Ifm_ac_Ellipse)entity2;
            // Edge type 3 is an ellipse: center, ZweiterPunkt (11/21 in the test), Ratio as 40,
            // and a full sweep from 0 to 360 with 73 = 1.
            o_str.AppendLine(" 72\r\n     3");
            e.MittelPunkt.DXF_String(20, o_str, false);
			e.ZweiterPunkt.DXF_String(20, o_str, false);
            o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(e.Ratio));
            o_str.AppendLine(" 50\r\n0.0");
            o_str.AppendLine(" 51\r\n360.0");
            o_str.AppendLine(" 73\r\n     1");
        }

        #endregion
        
        #region TestKlasse
		///<summary>
		///Testklasse für Hatches
		///</summary>
		[NUnit.Framework.TestFixture]
		public sealed class DALBETEC_HatchTests
		{
			/// <summary>
			/// These fields are overwritten by each Beispiel method, so every test rebuilds its own
			/// path, drawing and expected text.
			/// </summary>
			Ifm_ac_Bogen Arc1;
			IFM_AC_Triple StartPoint1;
			IFM_AC_Triple MidPoint1;
			IFM_AC_Triple EndPoint1;
			
			Ifm_ac_Ellipse Ellipse1;
			IFM_AC_Triple CenterPoint1;
			IFM_AC_Triple MainAxis1;
			double Ratio;
			
			Ifm_ac_Zeichnung Zeichnung2010;
			
			Umgebungspfad Umgebungspfad;
			
			private String DXF2010;

			/// <summary>
			/// Five three-point arcs form a closed loop: each ends where the next starts, and the
			/// fifth returns to (26,29). A version-2010 drawing and the expected text are then
			/// prepared.
			/// </summary>
			void Beispiel5()
			{
				// Umgebungspfad im GCR definieren:
				Umgebungspfad = new Umgebungspfad();
				
				// 1.Element
				StartPoint1 = new DALBETEC_Triple(26.0,29.0,0.0);
				MidPoint1 = new DALBETEC_Triple(26.0,34.0,0.0);
				EndPoint1 = new DALBETEC_Triple(31.0,34.0,0.0);
				Arc1 = new dalbetec_Bogen(StartPoint1,MidPoint1,EndPoint1);
				Umgebungspfad.Add(Arc1);
				
				// 2.Element
				StartPoint1 = new DALBETEC_Triple(31.0,34.0,0.0);
				MidPoint1 = new DALBETEC_Triple(35.0,33.0,0.0);
				EndPoint1 = new DALBETEC_Triple(37.0,36.0,0.0);
				Arc1 = new dalbetec_Bogen(StartPoint1,MidPoint1,EndPoint1);
				Umgebungspfad.Add(Arc1);

				// 3.Element
				StartPoint1 = new DALBETEC_Triple(37.0,36.0,0.0);
				MidPoint1 = new DALBETEC_Triple(51.0,33.0,0.0);
				EndPoint1 = new DALBETEC_Triple(37.0,31.0,0.0);
				Arc1 = new dalbetec_Bogen(StartPoint1,MidPoint1,EndPoint1);
				Umgebungspfad.Add(Arc1);

				// 4.Element
				StartPoint1 = new DALBETEC_Triple(37.0,31.0,0.0);
				MidPoint1 = new DALBETEC_Triple(34.0,32.0,0.0);
				EndPoint1 = new DALBETEC_Triple(34.0,29.0,0.0);
				Arc1 = new dalbetec_Bogen(StartPoint1,MidPoint1,EndPoint1);
				Umgebungspfad.Add(Arc1);

				// 5.Element
				StartPoint1 = new DALBETEC_Triple(34.0,29.0,0.0);
				MidPoint1 = new DALBETEC_Triple(30.0,19.0,0.0);
				EndPoint1 = new DALBETEC_Triple(26.0,29.0,0.0);
				Arc1 = new dalbetec_Bogen(StartPoint1,MidPoint1,EndPoint1);
				Umgebungspfad.Add(Arc1);


				// A fresh drawing per example. The expected text assumes handle 28 for the hatch
				// and 23 for its owner, as assigned in it.
				Zeichnung2010 = new dalbetec_Zeichnung(2010);
				MakeHatch_DXF_MehrereBögen();
			}
			
			void BeispielEllipse()
			{
				// A single ellipse path, so 93 = 1 and one type-3 edge.
				Umgebungspfad = new Umgebungspfad();
				// 1.Element
				CenterPoint1 = new DALBETEC_Triple(-107.0,125.25,0.0);
				MainAxis1    = new DALBETEC_Triple(-36.5,-11.75,0.0);
				Ratio = 0.4597740053825409;
				Ellipse1     = new dalbetec_Ellipse(CenterPoint1,MainAxis1,Ratio);

				Umgebungspfad.Add(Ellipse1);
				
				Zeichnung2010 = new dalbetec_Zeichnung(2010);
				MakeHatch_DXF_Ellipse();
			}
			
			void MakeHatch_DXF_MehrereBögen()
			{
				// Expected output for SOLID on version 2010: 70 = 1, five arc edges, no pattern
				// block, and the gradient block at the end.
				DXF2010 =    "  0\r\n";
				DXF2010 += "HATCH\r\n";
				DXF2010 += "  5\r\n";
				DXF2010 += "  28\r\n";
				DXF2010 += "330\r\n";
				DXF2010 += "  23\r\n";
				DXF2010 += "100\r\n";
				DXF2010 += "AcDbEntity\r\n";
				DXF2010 += "  8\r\n";
				DXF2010 += "0\r\n";
				DXF2010 += " 62\r\n";
				DXF2010 += "     2\r\n";
				DXF2010 += "100\r\n";
				DXF2010 += "AcDbHatch\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 30\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "210\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "220\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "230\r\n";
				DXF2010 += "1.0\r\n";
				DXF2010 += "  2\r\n";
				DXF2010 += "SOLID\r\n";
				DXF2010 += " 70\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 71\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 91\r\n";
				DXF2010 += "        1\r\n";
				DXF2010 += " 92\r\n";
				DXF2010 += "        1\r\n";
				DXF2010 += " 93\r\n";
				DXF2010 += "        5\r\n";
				DXF2010 += " 72\r\n";
				DXF2010 += "     2\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "28.5\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "31.5\r\n";
				DXF2010 += " 40\r\n";
				DXF2010 += "3.53553390593274\r\n";
				DXF2010 += " 50\r\n";
				DXF2010 += "135.0\r\n";
				DXF2010 += " 51\r\n";
				DXF2010 += "315.0\r\n";
				DXF2010 += " 73\r\n";
				DXF2010 += "     0\r\n";
				DXF2010 += " 72\r\n";
				DXF2010 += "     2\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "33.6428571428571\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "36.0714285714286\r\n";
				DXF2010 += " 40\r\n";
				DXF2010 += "3.35790264958376\r\n";
				DXF2010 += " 50\r\n";
				DXF2010 += "218.088772880975\r\n";
				DXF2010 += " 51\r\n";
				DXF2010 += "358.781124764869\r\n";
				DXF2010 += " 73\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 72\r\n";
				DXF2010 += "     2\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "43.7857142857143\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "33.5\r\n";
				DXF2010 += " 40\r\n";
				DXF2010 += "7.23159168975592\r\n";
				DXF2010 += " 50\r\n";
				DXF2010 += "200.224859431168\r\n";
				DXF2010 += " 51\r\n";
				DXF2010 += "159.775140568832\r\n";
				DXF2010 += " 73\r\n";
				DXF2010 += "     0\r\n";
				DXF2010 += " 72\r\n";
				DXF2010 += "     2\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "35.1666666666667\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "30.5\r\n";
				DXF2010 += " 40\r\n";
				DXF2010 += "1.90029237516523\r\n";
				DXF2010 += " 50\r\n";
				DXF2010 += "15.2551187030578\r\n";
				DXF2010 += " 51\r\n";
				DXF2010 += "232.125016348902\r\n";
				DXF2010 += " 73\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 72\r\n";
				DXF2010 += "     2\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "30.0\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "24.8\r\n";
				DXF2010 += " 40\r\n";
				DXF2010 += "5.8\r\n";
				DXF2010 += " 50\r\n";
				DXF2010 += "313.602818972704\r\n";
				DXF2010 += " 51\r\n";
				DXF2010 += "226.397181027296\r\n";
				DXF2010 += " 73\r\n";
				DXF2010 += "     0\r\n";
				DXF2010 += " 97\r\n";
				DXF2010 += "        0\r\n";
				DXF2010 += " 75\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 76\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 98\r\n";
				DXF2010 += "        1\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "450\r\n";
				DXF2010 += "        0\r\n";
				DXF2010 += "451\r\n";
				DXF2010 += "        0\r\n";
				DXF2010 += "460\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "461\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "452\r\n";
				DXF2010 += "        0\r\n";
				DXF2010 += "462\r\n";
				DXF2010 += "1.0\r\n";
				DXF2010 += "453\r\n";
				DXF2010 += "        0\r\n";
				DXF2010 += "470\r\n";
				DXF2010 += "\r\n";
			}
			
			void MakeHatch_DXF_Ellipse()
			{
				// Expected output for "_SOLID": because the name is not exactly "SOLID", 70 = 0,
				// the 52/41/77 block appears, and no gradient codes follow despite version 2010.
				DXF2010 =    "  0\r\n";
				DXF2010 += "HATCH\r\n";
				DXF2010 += "  5\r\n";
				DXF2010 += "  28\r\n";
				DXF2010 += "330\r\n";
				DXF2010 += "  23\r\n";
				DXF2010 += "100\r\n";
				DXF2010 += "AcDbEntity\r\n";
				DXF2010 += "  8\r\n";
				DXF2010 += "0\r\n";
				DXF2010 += " 62\r\n";
				DXF2010 += "     2\r\n";
				DXF2010 += "100\r\n";
				DXF2010 += "AcDbHatch\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 30\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "210\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "220\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += "230\r\n";
				DXF2010 += "1.0\r\n";
				DXF2010 += "  2\r\n";
				DXF2010 += "_SOLID\r\n";
				DXF2010 += " 70\r\n";
				DXF2010 += "     0\r\n";
				DXF2010 += " 71\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 91\r\n";
				DXF2010 += "        1\r\n";
				DXF2010 += " 92\r\n";
				DXF2010 += "        1\r\n";
				DXF2010 += " 93\r\n";
				DXF2010 += "        1\r\n";
				DXF2010 += " 72\r\n";
				DXF2010 += "     3\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "-107.0\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "125.25\r\n";
				DXF2010 += " 11\r\n";
				DXF2010 += "-36.5\r\n";
				DXF2010 += " 21\r\n";
				DXF2010 += "-11.75\r\n";
				DXF2010 += " 40\r\n";
				DXF2010 += "0.459774005382541\r\n";
				DXF2010 += " 50\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 51\r\n";
				DXF2010 += "360.0\r\n";
				DXF2010 += " 73\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 97\r\n";
				DXF2010 += "        0\r\n";
				DXF2010 += " 75\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 76\r\n";
				DXF2010 += "     1\r\n";
				DXF2010 += " 52\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 41\r\n";
				DXF2010 += "1.0\r\n";
				DXF2010 += " 77\r\n";
				DXF2010 += "  0\r\n";
				DXF2010 += " 98\r\n";
				DXF2010 += "        1\r\n";
				DXF2010 += " 10\r\n";
				DXF2010 += "0.0\r\n";
				DXF2010 += " 20\r\n";
				DXF2010 += "0.0\r\n";
			}
			
			///<summary>
			///Gut
			///</summary>
			[NUnit.Framework.Test()]
			public void T000_LWPoly_5DXF_2010()
			{
				Beispiel5();
				
				// The path given here becomes the outer loop; color 2 appears as group 62 in the
				// expected text.
				IFM_AC_Hatch Hatch = Zeichnung2010.ModelSpace.AddHatch(AcPatternType.acHatchPatternTypePreDefined, "SOLID", true, Umgebungspfad);
				Hatch.Color = 2;
				
				System.Text.StringBuilder str = new System.Text.StringBuilder();
				Hatch.DXF_String(str);
				
				NUnit.Framework.Assert.That(str.ToString(), NUnit.Framework.Is.EqualTo(DXF2010));
			}
			///<summary>
			///Gut
			///</summary>
			[NUnit.Framework.Test()]
			public void T100_Ellipse_DXF_2010()
			{
				BeispielEllipse();
				
				// Same flow as the arc test, but with the pattern name "_SOLID" and the ellipse
				// path.
				IFM_AC_Hatch Hatch = Zeichnung2010.ModelSpace.AddHatch(AcPatternType.acHatchPatternTypePreDefined, "_SOLID", true, Umgebungspfad);
				
				Hatch.Color = 2;
				
				System.Text.StringBuilder str = new System.Text.StringBuilder();
				Hatch.DXF_String(str);

				NUnit.Framework.Assert.That(str.ToString(), NUnit.Framework.Is.EqualTo(DXF2010));
			}
		}

        #endregion
	}
}
