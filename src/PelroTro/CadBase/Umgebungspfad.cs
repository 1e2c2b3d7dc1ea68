/*
 * Holds a 2D path of line, arc and circle elements and computes a parallel copy of it at a given
 * distance. AddGeometryList turns geometry lists into elements: line strings are split into single
 * segments, and arcs and circles are built from their three points. Offset stores the distance on
 * the path. It then offsets either the sole element directly or, for several elements, hands the
 * whole path to the nested PolygonVersetzer. That class walks the elements in order, offsets each
 * one and trims neighbouring offsets to their shared intersection. The nested NUnit fixture checks
 * counts and start points for one arc and for an arc followed by a line.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace PelroTro.CadBase
{
	#region  Umgebungspfad 
	/// <summary>
	/// Umgebungspfad wurde ursprünglich geschaffen um ACAD-Polylines mit Bögen zu offsetten
	/// Der VertexListenTyp enthält einfache Linienelemente und Kreisbögen
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	public sealed class Umgebungspfad : System.Collections.Generic.List<I_dalbetec_Element>
    {
        #region Geometrielist

        public bool NurEinKreis = false;
        /// <summary>
        /// Elements are appended in the order of the list, so a line string contributes all its
        /// segments before the next geometry. Any kind other than line string segment, arc or
        /// circle throws, and the elements added before it remain in the path.
        /// </summary>
        public void AddGeometryList(SimpleGeometryList simplegeometrylist)
        {
            foreach (GeometryAbstract geometry in simplegeometrylist)
            {
                #region GeometryAbstrakt ist vom Typ
                switch (geometry.Geometry)
                {
                    case KindOfGeometry.LineStringSegment: //aus LINESTRING wird LineStringSegment 
                        _SchreibeLineString(geometry);
                        break;
                    case KindOfGeometry.arc:
                        _SchreibeArc((SimpleArc)geometry);
                        break;
                    case KindOfGeometry.circle:
                        _SchreibeCircle((SimpleCircle)geometry);
                        break;
                    default:
                        throw new Exception("EX1016 weder LineString noch Arc noch Circle, sondern: " + geometry.Geometry.ToString());
                }
                #endregion
            }
        }
        /// <summary>
        /// A line string of n points becomes n-1 lines, each starting where the previous one ended.
        /// For points A, B, C the path gains A-B and then B-C; a single point adds nothing.
        /// </summary>
        private void _SchreibeLineString(GeometryAbstract linestring)
        {
            IFM_AC_Triple startpoint = null;
            IFM_AC_Triple endpoint = null;
            bool IstErsterPunkt = true;
            foreach (SimplePoint punkt in linestring)
            {
                if (IstErsterPunkt )
                {
                    endpoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(punkt);
                    IstErsterPunkt = false;
                }
                else
                {
                    // The previous end becomes the new start, which keeps consecutive segments
                    // joined at shared points.
                    startpoint = endpoint;
                    endpoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(punkt);
                    AddLine (startpoint, endpoint);
                }
            }
        }
        /// <summary>
        /// Converts the three defining points to 2D triples and adds one arc through them.
        /// </summary>
        private void _SchreibeArc(SimpleArc arc)
        {
            IFM_AC_Triple startpoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(arc.StartPoint);
            IFM_AC_Triple middlepoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(arc.MiddlePoint);
            IFM_AC_Triple endpoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(arc.EndPoint);
            AddArc (startpoint, middlepoint, endpoint);
        }

        /// <summary>
        /// Same three-point conversion as for arcs, producing one circle element.
        /// </summary>
        private void _SchreibeCircle(SimpleCircle circle)
        {
            IFM_AC_Triple startpoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(circle.StartPoint);
            IFM_AC_Triple middlepoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(circle.MiddlePoint);
            IFM_AC_Triple endpoint = DALBETEC_BasisFunktionen.GetDALBETEC_Triple2D(circle.EndPoint);
            AddCircle (startpoint, middlepoint, endpoint);
        }
        #endregion
        /// <summary>
        /// Each Add method builds the element, appends it to the end of the path and returns it so
        /// the caller can adjust it further.
        /// </summary>
        public dalbetec_Bogen AddArc(IFM_AC_Triple startpoint, IFM_AC_Triple middelpoint, IFM_AC_Triple endpoint)
        {
            dalbetec_Bogen bogen = new dalbetec_Bogen(startpoint, middelpoint, endpoint);
            this.Add(bogen);
            return bogen;
        }
        /// <summary>
        /// Builds the arc from centre, radius and two angles instead of three points; the angles
        /// are passed unchanged to the dalbetec_Bogen constructor.
        /// </summary>
        public dalbetec_Bogen AddArc(IFM_AC_Triple centerpoint, double radius, double startangle, double endangle)
        {
            dalbetec_Bogen bogen = new dalbetec_Bogen(centerpoint, radius, startangle, endangle);
            this.Add(bogen);
            return bogen;
        }
        public dalbetec_Circle AddCircle(IFM_AC_Triple startpoint, IFM_AC_Triple middelpoint, IFM_AC_Triple endpoint)
        {
            dalbetec_Circle circle = new dalbetec_Circle (startpoint, middelpoint, endpoint);
            this.Add(circle);
            return circle;
        }

        public dalbetec_Linie AddLine(IFM_AC_Triple startpoint, IFM_AC_Triple endpoint)
        {
            dalbetec_Linie line = new dalbetec_Linie(startpoint, endpoint);
            this.Add(line);
            return line;
        }
        #region Umgebungspfad Parallele / Offset
        /// <summary>
        /// Offset writes Vertices, Distance and ParalleleVertices on this instance, and
        /// PolygonVersetzer reads Distance back through its reference to this path. Each call
        /// creates a new result path, so results returned by earlier calls are not reused.
        /// </summary>
        private Umgebungspfad Vertices { get; set; }
        private string id { get; set; }
		private double Distance{get;set;}
        private Umgebungspfad ParalleleVertices { get; set; }
        public Umgebungspfad Offset(double distance)
		{
            Vertices = this;
            id = id;
            Distance = distance;
            // With more than one element the joining logic runs; otherwise only the first element
            // is offset on its own.
            if (Vertices.Count > 1)
            {
                VersetzePolygonzug();
            }
            else
            {
                VersetzeEinzelnesElement();
            }
			
            return ParalleleVertices;
		}
		/// <summary>
		/// Takes the first element of each Offset result. For ARC and CIRCLE, an empty result
		/// leaves the returned path empty, for example an arc whose offset collapses. An unknown
		/// type is only written to the console, which also yields an empty path.
		/// </summary>
		private void VersetzeEinzelnesElement()
		{
     
			ParalleleVertices = new Umgebungspfad();
            I_dalbetec_Element element = Vertices[0];
			switch (element.ElementTyp)
			{
				case "LINE":
                    Ifm_ac_Linie einzellinie = (Ifm_ac_Linie)element;
                    ParalleleVertices.Add(einzellinie.Offset(Distance)[0]);
					break;
				case "ARC":
                    Ifm_ac_Bogen einzelarc = (Ifm_ac_Bogen)element;
                    I_dalbetec_Element[] arcs = einzelarc.Offset(Distance);
                    if (arcs.Length != 0)
                    {
                        ParalleleVertices.Add(arcs[0]);
                    }
					break;
                case "CIRCLE":
                    Ifm_ac_Circle einzelcircle = (Ifm_ac_Circle)element;
                    I_dalbetec_Element[] circles = einzelcircle.Offset(Distance);
                    if (circles.Length != 0)
                    {
                        ParalleleVertices.Add(circles[0]);
                    }
                    break;
                default:
                    System.Console.WriteLine("PELROTRO.CADBASE.UMGEBUNGSPFAD.VERSETZEEINZELNESELEMENT Konnte " + element.ElementTyp + " nicht verarbeiten. " + this.id);
                    break;
			}
		}
		private void VersetzePolygonzug()
		{
			// The constructor does all the work, so the result is ready as soon as it returns.
			PolygonVersetzer polygonversetzer = new PolygonVersetzer (this);
			this.ParalleleVertices = polygonversetzer.ParalleleVertices;
		}
		/// <summary>
		/// Walks the path once and keeps the offset of the previous element pending in
		/// Element1Parallel. Each new element is offset and intersected with the pending one, both
		/// extended. The pending end and the new start are moved to that point, the pending element
		/// is added to the result and the new one becomes pending. If they do not meet, the new
		/// element is dropped and the pending one stays.
		/// </summary>
		private sealed class PolygonVersetzer
		{
			/// <summary>
			/// IsErst stays true until an element has produced an offset, so a leading arc whose
			/// offset is empty lets the next element take the first place.
			/// </summary>
			private bool IsErst;
            /// <summary>
            /// ErstesElement, ErsteParallelLine or ErsterParallelArc, and ErsterPunkt describe the
            /// element that started the offset path; the closing step needs them to join a ring.
            /// </summary>
            private I_dalbetec_Element ErstesElement;
			private Ifm_ac_Linie ErsteParallelLine;
			private Ifm_ac_Bogen ErsterParallelArc;
			private IFM_AC_Triple ErsterPunkt;
			/// <summary>
			/// End point of the most recent source element, set even when that element is skipped;
			/// it is compared with ErsterPunkt to detect a closed path.
			/// </summary>
			private IFM_AC_Triple LetzterPunkt;

            /// <summary>
            /// Pending offset element whose end stays open until the next element is joined to it.
            /// </summary>
            private I_dalbetec_Element Element1Parallel;
			/// <summary>
			/// Last source line and last source arc seen, used to find which end of the new element
			/// touches the previous one.
			/// </summary>
			private Ifm_ac_Linie Line1Orig;
			private Ifm_ac_Bogen Arc1Orig;
			public Umgebungspfad ParalleleVertices { get; set; }
            private Umgebungspfad Umgebungspfad { get; set; }
			public PolygonVersetzer(Umgebungspfad umgebungspfad)
			{
                Umgebungspfad = umgebungspfad;
				this.DoIt();
			}
			private void DoIt()
			{
				this.ParalleleVertices = new Umgebungspfad();
				this.IsErst = true;
                foreach (I_dalbetec_Element element in this.Umgebungspfad)
				{
					switch (element.ElementTyp)
					{
						case "LINE":
							this.BearbeiteAktuelleLinie(element);
							break;
						case "ARC":
							this.BearbeiteAktuellenArc(element);
							break;
						default:
                            System.Console.WriteLine("UMGEBUNGSPFAD.UMGEBUNGSPFAD.POLYGONVERSETZER.DOIT Konnte " + element.ElementTyp + " nicht verarbeiten. " + this.Umgebungspfad.id);
							break;
					}
				}
				// When the last source end equals the first source start by Equals, the path is
				// closed and needs one more join: the pending last offset is trimmed with the
				// first offset. ErsteParallelLine or ErsterParallelArc refers to the first pending
				// element, which was added to the result earlier. Moving its start point therefore
				// changes the first element of the result. The first intersection is used without
				// any nearness check.
				if (this.ErsterPunkt.Equals(this.LetzterPunkt))
				{
					#region letzter und erster Punkt sind gleich
					switch (this.Element1Parallel.ElementTyp)
					{
						case "LINE":
                            #region aktuelles Element ist LINE
                            Ifm_ac_Linie lineparallel11 = (Ifm_ac_Linie)this.Element1Parallel;
							switch (this.ErstesElement.ElementTyp)
							{
								case "LINE":
									#region erstes  Element ist ebenfalls LINE
									
										IFM_AC_Triple[] intersections = ((I_dalbetec_Element)lineparallel11).IntersectWith(this.ErsteParallelLine, acExtendOption.acExtendBoth);
										if (intersections.Length != 0)
										{
											lineparallel11.EndPoint =( intersections[0]);
											this.ErsteParallelLine.StartPoint = (intersections[0]);
										}
									
									#endregion
									break;
								case "ARC":
                                    #region erstes Element ist ARC
									
										IFM_AC_Triple[] intersections2 = ((I_dalbetec_Element)lineparallel11).IntersectWith(this.ErsterParallelArc, acExtendOption.acExtendBoth);
										if (intersections2.Length != 0)
										{
											lineparallel11.EndPoint = (intersections2[0]);
											this.ErsterParallelArc.StartPoint = (intersections2[0]);
										}
                                    
                                    #endregion
									break;
							}
							
                            #endregion
							break;
						case "ARC":
                            #region aktuelles Element ist  ARC
                            Ifm_ac_Bogen arcparallel12 = (Ifm_ac_Bogen)this.Element1Parallel;
							switch (this.ErstesElement.ElementTyp)
							{
								case "LINE":
                                    #region erstes Element ist LINE
									
										IFM_AC_Triple[] intersections3 =((I_dalbetec_Element)arcparallel12).IntersectWith(this.ErsteParallelLine, acExtendOption.acExtendBoth);
										if (intersections3.Length != 0)
										{
											arcparallel12.EndPoint = (intersections3[0]);
											this.ErsteParallelLine.StartPoint = (intersections3[0]);
										}
									
                                    #endregion
									break;
								case "ARC":
                                    #region erstes Element ist ARC
									
										IFM_AC_Triple[] intersections4 = ((I_dalbetec_Element)arcparallel12).IntersectWith(this.ErsterParallelArc, acExtendOption.acExtendBoth);
										if (intersections4.Length != 0)
										{
											arcparallel12.EndPoint =(intersections4[0]);
											this.ErsterParallelArc.StartPoint = (intersections4[0]);
										}
									
                                    #endregion
									break;
							}
							
                            #endregion
							break;
					}
					#endregion
				}
				// Adds the last pending element. On an open path its end keeps its offset
				// position, as does the start of the first element.
				this.ParalleleVertices.Add(this.Element1Parallel);
			}
			/// <summary>
			/// Records the line's end as the latest point, then either starts the path with the
			/// line or joins it according to the pending element's type. Line1Orig is updated
			/// afterwards so the next join compares against this line.
			/// </summary>
			private void BearbeiteAktuelleLinie(I_dalbetec_Element element)
			{
                Ifm_ac_Linie linie = (Ifm_ac_Linie)element;
                this.LetzterPunkt = linie.EndPoint;
				if (this.IsErst)
				{
					this.AktuelleLinieIstErstesElement(linie);
					this.IsErst = false;
				}
				else
				{
					switch (this.Element1Parallel.ElementTyp)
					{
						case "LINE":
							AufLinieFolgtLinie(linie);
							break;
						case "ARC":
							AufArcFolgtLinie(linie);
							break;
						default:
                            System.Console.WriteLine("UMGEBUNGSPFAD.UMGEBUNGSPFAD.POLYGONVERSETZER.BEARBEITEAKTUELLELINIE Konnte " + this.Element1Parallel.ElementTyp + " nicht verarbeiten. " + this.Umgebungspfad.id);
							break;
					}
					this.Line1Orig = linie;
				}
			}
            /// <summary>
            /// The first line's offset becomes both the pending element and ErsteParallelLine, so
            /// the closing step can later trim its start.
            /// </summary>
            private void AktuelleLinieIstErstesElement(Ifm_ac_Linie lineaktuell)
			{
                ErstesElement = lineaktuell;
                ErsterPunkt = lineaktuell.StartPoint;
				this.Element1Parallel =( lineaktuell.Offset( this.Umgebungspfad.Distance)[0]);
				this.ErsteParallelLine =(Ifm_ac_Linie)this.Element1Parallel;
				this.Line1Orig = lineaktuell;
			}
            /// <summary>
            /// Intersecting the extended pending line with the new offset line gives the corner
            /// point, which becomes the pending line's end and the new line's start. When
            /// IntersectWith returns no point, the new line is dropped and the pending line stays.
            /// </summary>
            private void AufLinieFolgtLinie(Ifm_ac_Linie lineaktuell)
			{
                Ifm_ac_Linie Linie2parallel = (Ifm_ac_Linie)Element1Parallel;
                Ifm_ac_Linie Linie2orig = (Ifm_ac_Linie)lineaktuell.Offset(Umgebungspfad.Distance)[0];
				IFM_AC_Triple[] nq = Linie2parallel.IntersectWith(Linie2orig,  acExtendOption.acExtendBoth);
				if (nq.Length != 0)
				{
					Linie2parallel.EndPoint =( nq[0]);
					Linie2orig.StartPoint = (nq[0]);
					
					this.ParalleleVertices.Add(Linie2parallel);
					this.Element1Parallel = Linie2orig;
				}
			}
			/// <summary>
			/// A line after an arc can meet the extended arc at two points. When the line starts at
			/// the previous arc's end, the point nearer the offset line's start wins, judged by the
			/// lengths of two helper lines. If nq[0] is 0.2 away and nq[1] is 3.0 away, nq[0] is
			/// used. Other connections are only logged and keep both offset ends; the arc is still
			/// added and the line becomes pending.
			/// </summary>
			private void AufArcFolgtLinie(Ifm_ac_Linie lineaktuell)
			{
				Ifm_ac_Bogen Arc2parallel = (Ifm_ac_Bogen)this.Element1Parallel;
				Ifm_ac_Linie Linie2orig =(Ifm_ac_Linie)lineaktuell.Offset(this.Umgebungspfad.Distance)[0];
				IFM_AC_Triple[] nq = Arc2parallel.IntersectWith(Linie2orig, acExtendOption.acExtendBoth);
				if (nq.Length != 0)
				{
					if (lineaktuell.StartPoint.Equals(Arc1Orig.StartPoint))
					{
						System.Console.WriteLine("LINE nach ARC LineAktuell:StartPoint:Equals( Arc1Orig:StartPoint )");
					}
					else if (lineaktuell.StartPoint.Equals(Arc1Orig.EndPoint))
					{
						Ifm_ac_Linie Linie_test1 = new dalbetec_Linie (Linie2orig.StartPoint, nq[0], null);
						Ifm_ac_Linie Linie_test2 = new dalbetec_Linie (Linie2orig.StartPoint, nq[1], null);
						if (Linie_test1.Length < Linie_test2.Length)
						{
                            Arc2parallel.EndPoint = (nq[0]);
                            Linie2orig.StartPoint = (nq[0]);
						}
						else
						{
                            Arc2parallel.EndPoint = (nq[1]);
                            Linie2orig.StartPoint = (nq[1]);
						}
					}
					else
					{
						System.Console.WriteLine("LINE nach ARC " + lineaktuell.StartPoint.Rechts.ToString("F3") + " " + lineaktuell.StartPoint.Hoch.ToString("F3"));
					}
					
					this.ParalleleVertices.Add (Arc2parallel);
					this.Element1Parallel =(Linie2orig);
				}
			}
			/// <summary>
			/// Works like BearbeiteAktuelleLinie, except that a first arc with no offset keeps
			/// IsErst true, and Arc1Orig is updated after the join.
			/// </summary>
			private void BearbeiteAktuellenArc(I_dalbetec_Element element)
			{
                Ifm_ac_Bogen arcaktuell = (Ifm_ac_Bogen)element;
                this.LetzterPunkt = arcaktuell.EndPoint;
				if (this.IsErst)
				{
					this.IsErst = this.AktuellerArcIstErstesElement(arcaktuell);
				}
				else
				{
					switch (this.Element1Parallel.ElementTyp)
					{
						case "LINE":
							AufLiniefolgtArc(arcaktuell);
							break;
						case "ARC":
							AufArcfolgtArc(arcaktuell);
							break;
						default:
                            System.Console.WriteLine("UMGEBUNGSPFAD.UMGEBUNGSPFAD.POLYGONVERSETZER.BEARBEITEAKTUELLENARC Konnte " + this.Element1Parallel.ElementTyp + " nicht verarbeiten. " + this.Umgebungspfad.id);
							break;
					}
					this.Arc1Orig = arcaktuell;
				}
			}
            /// <summary>
            /// Returns the new value for IsErst: false once the arc has an offset to start with,
            /// true if the offset is empty. ErstesElement and ErsterPunkt are set in both cases, so
            /// the next first element overwrites them.
            /// </summary>
            private bool AktuellerArcIstErstesElement(Ifm_ac_Bogen arcaktuell)
			{
				bool result = true;
                ErstesElement = (I_dalbetec_Element)arcaktuell;
                ErsterPunkt = arcaktuell.StartPoint;
                I_dalbetec_Element[] ns = arcaktuell.Offset( this.Umgebungspfad.Distance);
				if (ns.Length!=0)
				{
					this.Element1Parallel = arcaktuell.Offset (this.Umgebungspfad.Distance)[0];
					this.ErsterParallelArc = (Ifm_ac_Bogen)this.Element1Parallel;
					this.Arc1Orig = arcaktuell;
					result = false;
				}
				return result;
			}
            private void AufLiniefolgtArc(Ifm_ac_Bogen arcaktuell)
			{
                // An arc whose offset yields no element is skipped.
                I_dalbetec_Element[] ns = arcaktuell.Offset(this.Umgebungspfad.Distance);
                if (ns.Length == 0)
                {
                    return;
                }
                Ifm_ac_Bogen Bogen2orig = (Ifm_ac_Bogen)ns[0];
				Ifm_ac_Linie Linie2parallel = (Ifm_ac_Linie)this.Element1Parallel;
				IFM_AC_Triple[] nq = Linie2parallel.IntersectWith(Bogen2orig, acExtendOption.acExtendBoth);
				if (nq.Length != 0)
				{
					// When the line ends at the arc's start, the intersection nearer the offset
					// arc's start becomes both the line's end and the arc's start. A line touching
					// the arc at its end, or not at all, is only logged, and both keep their
					// offset ends.
					if (Line1Orig.EndPoint.Equals(arcaktuell.StartPoint))
					{
						Ifm_ac_Linie Linie_test1 = new dalbetec_Linie (Bogen2orig.StartPoint, nq[0], null);
						Ifm_ac_Linie Linie_test2 = new dalbetec_Linie (Bogen2orig.StartPoint, nq[1], null);
						if (Linie_test1.Length < Linie_test2.Length)
						{
							Linie2parallel.EndPoint = (nq[0]);
							Bogen2orig.StartPoint = (nq[0]);
						}
						else
						{
							Linie2parallel.EndPoint = (nq[1]);
							Bogen2orig.StartPoint = (nq[1]);
						}
					}
					else if (Line1Orig.EndPoint.Equals(arcaktuell.EndPoint))
					{
						
						System.Console.WriteLine("UMGEBUNGSPFAD.UMGEBUNGSPFAD.POLYGONVERSETZER.AUFLINIEFOLGTARC");
                        System.Console.WriteLine("ARC nach LINE Line1Orig:EndPoint:Equals( ArcAktuell:EndPoint )" + Line1Orig.EndPoint.Rechts.ToString("F3") + " " + Line1Orig.EndPoint.Hoch.ToString("F3"));
                        System.Console.WriteLine(Line1Orig.EndPoint.Rechts.ToString("F3") + " " + Line1Orig.EndPoint.Hoch.ToString("F3"));
                        System.Console.WriteLine(arcaktuell.EndPoint.Rechts.ToString("F3") + " " + arcaktuell.EndPoint.Hoch.ToString("F3"));
					}
					else
					{
						System.Console.WriteLine("UMGEBUNGSPFAD.UMGEBUNGSPFAD.POLYGONVERSETZER.AUFLINIEFOLGTARC");
						System.Console.WriteLine("ARC nach LINE Da stimmt was nicht");
						System.Console.WriteLine("Line " + Line1Orig.EndPoint.Rechts.ToString("F3") + " " + Line1Orig.EndPoint.Hoch.ToString("F3"));
						System.Console.WriteLine("Arc  " + arcaktuell.StartPoint.Rechts.ToString("F3") + " " + arcaktuell.StartPoint.Hoch.ToString("F3"));
						System.Console.WriteLine("");
					}
					
					this.ParalleleVertices.Add(Linie2parallel);
					this.Element1Parallel = (Bogen2orig);
				}
			}
			/// <summary>
			/// Here the pending arc is added and the new offset arc becomes pending, but each
			/// branch of the end point check only logs, so both arcs keep their offset end points.
			/// With no intersection the new arc is dropped and the pending arc remains.
			/// </summary>
			private void AufArcfolgtArc(Ifm_ac_Bogen arcaktuell)
			{
                Ifm_ac_Bogen arc2parallel = (Ifm_ac_Bogen)this.Element1Parallel;
                I_dalbetec_Element[] ns = arcaktuell.Offset(this.Umgebungspfad.Distance);
                if (ns.Length == 0)
                {
                    return;
                }
                Ifm_ac_Bogen arc2orig = (Ifm_ac_Bogen)ns[0];
				IFM_AC_Triple[] nq = arc2parallel.IntersectWith(arc2orig, acExtendOption.acExtendBoth);
				if (nq.Length != 0)
				{
					if (Arc1Orig.EndPoint.Equals(arcaktuell.StartPoint))
					{
						System.Console.WriteLine("ARC nach ARC   Arc1Orig:EndPoint:Equals( ArcAktuell:StartPoint )");
					}
					else if (Arc1Orig.EndPoint.Equals(arcaktuell.EndPoint))
					{
						System.Console.WriteLine("ARC nach ARC   Arc1Orig:EndPoint:Equals( ArcAktuell:EndPoint )");
					}
					else
					{
						System.Console.WriteLine("ARC nach ARC Da stimmt was nicht");
						System.Console.WriteLine("ArcO " + Arc1Orig.EndPoint.Rechts.ToString("F3") + " " + Arc1Orig.EndPoint.Hoch.ToString("F3"));
						System.Console.WriteLine("Arc  " + arcaktuell.StartPoint.Rechts.ToString("F3") + " " + arcaktuell.StartPoint.Hoch.ToString("F3"));
						System.Console.WriteLine("");
					}
					
					this.ParalleleVertices.Add(arc2parallel);
					this.Element1Parallel = (arc2orig);
				}
				else
				{
					System.Console.WriteLine("Kein Schnittpunkt ARC nach ARC ");
				}
			}
		}
		#endregion
		#region NUnit Testklasse
		#region Testklasse
		/// <summary>
		/// Builds one arc, or an arc followed by a line starting at its end, and checks Offset
		/// results at distances 0, 0.6 and 0.75.
		/// </summary>
		[TestFixture()]
		public sealed class UmgebungspfadTests
		{
			/// <summary>
			/// Shared by the helpers, which reset the path through CreateUmgebungspfad before
			/// adding elements.
			/// </summary>
			private Umgebungspfad UmgebungspfadTest;
			private IFM_AC_Triple StartPoint;
			private IFM_AC_Triple EndPoint;
			private IFM_AC_Triple MiddlePoint;
			public void Init()
			{
			}
			private void CreateUmgebungspfad()
			{
				UmgebungspfadTest = new Umgebungspfad();
			}
			#region T000
			[Test()]
			public void T000_Create_Empty()
			{
				this.CreateUmgebungspfad();
				Assert.That (UmgebungspfadTest.Count, Is.EqualTo(0));
			}
			#endregion

			private void CreateArc()
			{
				this.CreateUmgebungspfad ();

				this.StartPoint =new DALBETEC_Triple ( 329390.896,  5660518.354 );
				this.MiddlePoint = new DALBETEC_Triple ( 329391.299,   5660518.682 );
				this.EndPoint = new DALBETEC_Triple ( 329391.817,   5660518.640 );
				
				UmgebungspfadTest.AddArc (this.StartPoint, this.MiddlePoint, this.EndPoint);
			}
			#region T100
			[Test()]
			public void T110_Arc_Count()
			{
				this.CreateArc();
				Assert.That (UmgebungspfadTest.Count, Is.EqualTo(1));
			}
			[Test()]
			public void T120_Arc_StartPoint()
			{

				this.CreateArc();
				// The expected strings use a comma as decimal separator, so these assertions
				// depend on the current culture formatting F3 that way.
				Assert.That (((dalbetec_Bogen)UmgebungspfadTest[0]).StartPoint.Rechts.ToString("F3"), Is.EqualTo("329390,896"));
			}
			[Test()]
			public void T130_Arc_Offset0_StartPoint()
			{
				this.CreateArc();
				// Offset 0 of a single arc keeps its start point.
				Umgebungspfad pfad = UmgebungspfadTest.Offset(0);
				Assert.That (((dalbetec_Bogen)pfad[0]).StartPoint.Rechts.ToString("F3"), Is.EqualTo("329390,896"));
			}
			[Test()]
			public void T140_Arc_Offset0p75_Count()
			{
				this.CreateArc();
				Umgebungspfad pfad = UmgebungspfadTest.Offset (0.75);
				// Count 0 means this arc's Offset at 0.75 returns no element, and
				// VersetzeEinzelnesElement leaves it out.
				Assert.That (pfad.Count, Is.EqualTo(0));
			}
			[Test()]
			public void T150_Arc_Offset0p6_StartpointRechts()
			{
				this.CreateArc();
				Umgebungspfad pfad = UmgebungspfadTest.Offset (0.6);
				// At 0.6 the arc's offset exists, and its start Rechts moves from 329390.896 to
				// 329391.421.
				Assert.That (((dalbetec_Bogen)pfad[0]).StartPoint.Rechts.ToString("F3"), Is.EqualTo("329391,421"));
			}
			#endregion
			private void CreateArcLineString()
			{
				this.CreateUmgebungspfad ();

				this.StartPoint =new DALBETEC_Triple ( 329390.896,  5660518.354 );
				this.MiddlePoint = new DALBETEC_Triple ( 329391.299,   5660518.682 );
				this.EndPoint = new DALBETEC_Triple ( 329391.817,   5660518.640 );
				
				UmgebungspfadTest.AddArc (this.StartPoint, this.MiddlePoint, this.EndPoint);
				

				// The line starts exactly at the arc's end, so the join takes the branch that
				// picks the nearer intersection. The last point differs from the first, so the
				// path stays open.
				this.StartPoint = new DALBETEC_Triple ( 329391.817 , 5660518.640 );
				this.EndPoint = new DALBETEC_Triple ( 329425.043, 5660508.26 );
				
				UmgebungspfadTest.AddLine (this.StartPoint, this.EndPoint);
			}
			#region T200
			[Test()]
			public void T200_ArcLineString_Count()
			{
				this.CreateArcLineString();
				Assert.That (UmgebungspfadTest.Count, Is.EqualTo(2));
			}
			[Test()]
			public void T210_ArcLineString_StartPoint()
			{

				this.CreateArcLineString();
				Assert.That (((dalbetec_Bogen)UmgebungspfadTest[0]).StartPoint.Rechts.ToString("F3"), Is.EqualTo("329390,896"));
			}
			[Test()]
			public void T220_ArcLineString_Offset0_StartPoint()
			{
				this.CreateArcLineString();
				Umgebungspfad pfad = UmgebungspfadTest.Offset(0);
				// The arc is the first element of an open path, so its start is never trimmed and
				// stays at the source start at distance 0.
				Assert.That (((dalbetec_Bogen)pfad[0]).StartPoint.Rechts.ToString("F3"), Is.EqualTo("329390,896"));
			}
			[Test()]
			public void T230_ArcLineString_Offset0p75_Count()
			{
				this.CreateArcLineString();
				Umgebungspfad pfad = UmgebungspfadTest.Offset (0.75);
				// The arc's offset collapses at 0.75, so IsErst stays true and the line alone
				// starts the path, giving one element.
				Assert.That (pfad.Count, Is.EqualTo(1));
			}
			[Test()]
			public void T240_ArcLineString_Offset0p75_StartPoint_R()
			{
				this.CreateArcLineString();
				Umgebungspfad pfad = UmgebungspfadTest.Offset (0.75);
				// The result is the line's offset; its start Rechts 329391.593 is untrimmed
				// because the line became the first element and the path is open.
				Assert.That (((Ifm_ac_Linie)pfad[0]).StartPoint.Rechts.ToString("F3"), Is.EqualTo("329391,593"));
			}
			[Test()]
			public void T250_ArcLineString_Offset0p6_Count()
			{
				this.CreateArcLineString();
				Umgebungspfad pfad = UmgebungspfadTest.Offset (0.6);
				// At 0.6 both offsets exist: the arc is added when the line is joined, and the
				// line is added after the loop.
				Assert.That (pfad.Count, Is.EqualTo(2));
			}
			[Test()]
			public void T260_ArcLineString_Offset0p6_Startpoint_R()
			{
				this.CreateArcLineString();
				Umgebungspfad pfad = UmgebungspfadTest.Offset (0.6);
				// Same start Rechts as T150, because the join moves only the arc's end, so its
				// start equals the single-arc offset.
				Assert.That (((dalbetec_Bogen)pfad[0]).StartPoint.Rechts.ToString("F3"), Is.EqualTo("329391,421"));
			}
			#endregion
		}
		#endregion
		#endregion 
	}
	#endregion
}
