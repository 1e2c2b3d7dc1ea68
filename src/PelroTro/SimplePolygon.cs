using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using Clipper2Lib;

namespace PelroTro
{

	/// <summary>
	/// Planar polygon in Rechts/Hoch coordinates, stored as its vertex list. The first point is
	/// repeated at the end once ClosePolygon has run, and most queries call it, so they can grow
	/// the list by one point. AddPoint takes that point away again before it adds the new vertex.
	/// </summary>
	public sealed class SimplePolygon : List<ISimplePoint>, ISimplePolygon
	{

		#region Felder

		private double _RMin;
		private double _RMax;
		private double _HMin;
		private double _HMax;

		private ISimpleBoundingBox _BoundingBox;
		private bool _IsBoundingBox;

		private double _Area;
		private bool _IsArea;

		private ISimplePoint _Schlusspunkt;

		#endregion

		#region Construktor

		public SimplePolygon()
			: base()
		{
		}

		public SimplePolygon(ISimpleBoundingBox boundingBox)
		{
			// The ring runs lower-left, upper-left, upper-right, lower-right, then repeats the
			// first corner, so the polygon is already closed.
			this.Add(new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.LowerLeftCorner.Hoch));
			this.Add(new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.UpperRightCorner.Hoch));
			this.Add(new SimplePoint(boundingBox.UpperRightCorner.Rechts, boundingBox.UpperRightCorner.Hoch));
			this.Add(new SimplePoint(boundingBox.UpperRightCorner.Rechts, boundingBox.LowerLeftCorner.Hoch));
			this.Add(new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.LowerLeftCorner.Hoch));
		}

		public SimplePolygon(Path64 path)
		{
			foreach (Point64 p in path)
			{
				// Inverse of the *1000000 scaling in GetClipperPath, rounded to 1/1000 (Clipper2
				// cuts the decimals of intersection points). The points get no Höhe.
				this.AddPoint(Math.Round(p.X / 1000d) / 1000d, Math.Round(p.Y / 1000d) / 1000d);
			}
		}

		#endregion

		#region add

		/// <summary>
		/// Werte in Meter
		/// </summary>
		/// <param name="rechts"></param>
		/// <param name="hoch"></param>
		/// <param name="höhe"></param>
		public void AddPoint(double rechts, double hoch, double höhe)
		{
			// Clears both caches so the next BoundingBox or Area read recomputes them.
			_IsBoundingBox = false;
			_IsArea = false;
			// A closing point that ClosePolygon appended is taken away, so the vertex continues the ring.
			if (this.Count > 0 && (object)this[this.Count - 1] == _Schlusspunkt) this.RemoveAt(this.Count - 1);
			this.Add(new SimplePoint(rechts, hoch, höhe));
		}

		/// <summary>
		/// Werte in Meter
		/// </summary>
		/// <param name="rechts"></param>
		/// <param name="hoch"></param>
		public void AddPoint(double rechts, double hoch)
		{
			_IsBoundingBox = false;
			_IsArea = false;
			if (this.Count > 0 && (object)this[this.Count - 1] == _Schlusspunkt) this.RemoveAt(this.Count - 1);
			this.Add(new SimplePoint(rechts, hoch));
		}

		public void AddPoint(ISimplePoint point)
		{
			_IsBoundingBox = false;
			_IsArea = false;
			if (this.Count > 0 && (object)this[this.Count - 1] == _Schlusspunkt) this.RemoveAt(this.Count - 1);
			this.Add(point);
		}

		#endregion

		#region Properties
		public ISimpleBoundingBox BoundingBox
		{
			get
			{
				// Same caching rule as Area. Only AddPoint clears the flag, and an empty polygon
				// yields a box with infinite corners from GetMiniMax.
				if (!_IsBoundingBox)
				{
					GetMiniMax();
					_BoundingBox = new SimpleBoundingBox(new SimplePoint(_RMin, _HMin), new SimplePoint(_RMax, _HMax));
					_IsBoundingBox = true;
				}

				return _BoundingBox;
			}
		}

		public double Area
		{
			get
			{
				// The cached value is reset only through AddPoint. Points added with List.Add or
				// changed through the indexer leave a stale area.
				if (!_IsArea)
				{
					// Closing appends the first point when the ring is open, so the last edge back
					// to the start is part of the sum. It also refreshes the min/max fields.
					this.ClosePolygon();
					int anz = this.Count - 2;
					this._Area = 0;

					for (int i = 0; i <= anz; i++)
					{   //Formel siehe "Geometrie_Stuff", Zeile 168

						// Trapezoid (shoelace) sum over the closed ring. For the quad
						// (11,10),(9,20),(20,20),(20,10) closed back to (11,10) the terms are -60,
						// 440, 0 and -180, so the sum is 200 and the area is 100.
						this._Area += (this[i].Hoch + this[i + 1].Hoch) * (this[i + 1].Rechts - this[i].Rechts);
					}

					// Math.Abs makes the result independent of vertex order, so clockwise and
					// counter-clockwise rings give the same area.
					this._Area = Math.Abs(this._Area * 0.5);
					_IsArea = true;
				}

				return this._Area;
			}
		}

		#endregion

		#region public

		/// <summary>
		/// 	Prüft, ob süd im pgon liegt. Er schneidet dessen polygon und überprüft anhand der Anzahl der Schnittpunkte,
		/// 	ob der Punkt innerhalb des Polygons liegt oder nicht. Anschließend wird der Rückgabewert anhand eines bool's
		/// 	dargestellt.
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public bool IsPunktInPolygon(ISimplePoint q)
		{
			// The boundary result 0 maps to false, so a point on an edge is treated as not inside.
			// FindPunktInPolygon and Overlaps depend on this.
			return (PunktInPolygon(q) == 1);
		}


		/// <summary>
		/// 	Überprüft, ob sich zwei Polygone überschneiden.
		/// </summary>
		/// <param name="q">Polygon</param>
		/// <returns>true wenn Polygone sich schneiden</returns>
		public bool Overlaps(ISimplePolygon q)
		{
			// The argument must be a SimplePolygon, otherwise the cast throws
			// InvalidCastException.
			SimplePolygon qp = (SimplePolygon)q;

			// Closing makes the loop below include this polygon's last edge.
			this.ClosePolygon();
			//
			//	Test the Linien
			//
			double rechts_0 = this[0].Rechts;
			double hoch_0 = this[0].Hoch;

			for (int i = 1; i <= this.Count - 1; i++)
			{

				double rechts_1 = this[i].Rechts;
				double hoch_1 = this[i].Hoch;

				double rechtsMin_0 = Math.Min(rechts_0, rechts_1);
				double rechtsMax_0 = Math.Max(rechts_0, rechts_1);
				double hochMin_0 = Math.Min(hoch_0, hoch_1);
				double hochMax_0 = Math.Max(hoch_0, hoch_1);

				double rechts_2 = qp[0].Rechts;
				double hoch_2 = qp[0].Hoch;

				for (int j = 1; j <= qp.Count - 1; j++)
				{

					double rechts_3 = qp[j].Rechts;
					double hoch_3 = qp[j].Hoch;

					double rechtsMin_1 = Math.Min(rechts_2, rechts_3);
					double rechtsMax_1 = Math.Max(rechts_2, rechts_3);
					double hochMin_1 = Math.Min(hoch_2, hoch_3);
					double hochMax_1 = Math.Max(hoch_2, hoch_3);

					// Cheap bounding-box rejection per edge pair. The exact segment test runs only
					// when the two edges' extents overlap on both axes.
					bool overlap = true;

					if (rechtsMin_1 > rechtsMax_0)
					{
						overlap = false;
					}
					else if (rechtsMax_1 < rechtsMin_0)
					{
						overlap = false;
					}
					else if (hochMin_1 > hochMax_0)
					{
						overlap = false;
					}
					else if (hochMax_1 < hochMin_0)
					{
						overlap = false;
					}

					if (overlap)
					{
						//
						//	Test Linien - Linien
						//
						double sp_rechts = 0; double sp_hoch = 0; double btr = 0;
						// Any result that carries the ExtendNone flag is taken as the two edges
						// touching, and the method returns at once.
						FM_GSMOD_MELD retVal = CalreRio.VM_GSMOD(rechts_0, hoch_0, rechts_1, hoch_1, rechts_2, hoch_2, rechts_3, hoch_3,
							ref sp_rechts, ref sp_hoch, ref btr);

						// Linien berühren sich
						if ((retVal & FM_GSMOD_MELD.ExtendNone) == FM_GSMOD_MELD.ExtendNone)

							return true;

					}

					// The current end point becomes the start of the next edge of qp.
					rechts_2 = rechts_3;
					hoch_2 = hoch_3;

				}

				// The current end point becomes the start of the next edge of this polygon.
				rechts_0 = rechts_1;
				hoch_0 = hoch_1;
			}

			//
			//	Test the Polygone
			//
			if (SimplePolygon.TesteObEinPunktImAnderenPolygon(this, qp))
			{
				return true;
			}
			else if (SimplePolygon.TesteObEinPunktImAnderenPolygon(qp, this))
			{
				return true;
			}
			else return false;
		}


		/// <summary>
		/// Returns true as soon as one vertex of q lies strictly inside p. Vertices on p's boundary
		/// do not count. q must be a SimplePolygon because of the casts.
		/// </summary>
		public static bool TesteObEinPunktImAnderenPolygon(ISimplePolygon p, ISimplePolygon q)
		{
			for (int i = 0; i <= q.Count - 1; i++)
			{

				// Liegt ein Punkt des anderen Polygons innerhalb des eigenen
				if (p.IsPunktInPolygon(new SimplePoint(((SimplePolygon)q)[i].Rechts, ((SimplePolygon)q)[i].Hoch)))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Es wird ein Punkt im Polygon gesucht. Erst wird der mittlere Punkt geprüft.
		/// Dann vom Rand nach innen. Wenn kein passender Punkt gefunden wird, ist die Lage kompliziert
		/// und es wird nachbearbeitet.
		/// </summary>
		/// <returns></returns>
		public ISimplePoint FindPunktInPolygon(ISimplePolygon[] interior)
		{
			// First candidate is the centre of the bounding box. It must be inside this polygon
			// and outside every polygon in interior.
			ISimplePoint ret = this.GetMidpoint();
			// Wenn Mittelpunkt nicht im Polygon oder in den Ausschnittspolygonen liegt ...
			if (!(this.IsPunktInPolygon(ret) && (!IsPunktInPolygons(interior, ret))))
			{
				// This relies on GetMidpoint having just refreshed _RMin/_RMax through
				// ClosePolygon. inc is halved before first use, so the first scan step is a
				// quarter of the width.
				double inc = (this._RMax - this._RMin) * 0.5;
				// A polygon of zero width, such as all points at Rechts 0, skips the search and
				// returns the bare midpoint. For the points 0,10..30 that is (0,20), which is on
				// the boundary and not inside.
				if (inc > 0)
				{
					int zaehler = 0;
					bool isInPolygon = false;
					// Scans along the midpoint's Hoch line with a step that halves on every pass,
					// for at most 10 passes. The finest step is width / 2048. For the horseshoe of
					// width 30 the steps are 7.5, then 3.75, and so on. At Hoch 20, x = 13.75
					// falls in the hole and is rejected, while 36.25 lies in the right arm and is
					// accepted.
					while (!isInPolygon)
					{
						inc = inc * 0.5;
						zaehler += 1;
						if (zaehler > 10)
						{
							break;
						}
						for (double i = this._RMin; i <= this._RMax; i += inc)
						{
							// ret is reused and modified in place. Its Hoch stays at the midpoint
							// height for the whole scan.
							ret.Rechts = i;
							isInPolygon = IsInPoligon(interior, ret);
							if (isInPolygon)
							{
								break;
							}
						}
					}
					if (!isInPolygon)
					{
						// in den Polygonen von unten nach oben das mittelste Poin
						ret = this.FindPunktInPolygonEx(interior, ret);

					}
				}
			}
			return ret;
		}

		private bool IsInPoligon(ISimplePolygon[] interior, ISimplePoint ret)
		{
			bool isInPolygon = false;
			if (this.IsPunktInPolygon(ret))
			{
				if (!this.IsPunktInPolygons(interior, ret))
				{
					isInPolygon = true;
				}
			}
			return isInPolygon;
		}

		private ISimplePoint FindPunktInPolygonEx(ISimplePolygon[] interior, ISimplePoint ret)
		{
			// Keyed by Rechts, so for vertices sharing a Rechts value only the first one's Hoch is
			// kept. ContainsKey prevents the duplicate-key exception from SortedList.Add.
			SortedList<double, double> rechts = new SortedList<double, double>();
			for (int i = 0; i <= this.Count - 1; i++)
			{
				if (!rechts.ContainsKey(this[i].Rechts))
					rechts.Add(this[i].Rechts, this[i].Hoch);
			}
			// This is the median of the distinct Rechts values. The list is non-empty here because
			// the caller only gets this far when the width is greater than zero.
			int indexFound = rechts.Count / 2;
			double ff = rechts.Keys[indexFound];
			ret.Hoch = rechts.Values[indexFound];
			// A vertex itself lies on the boundary and never counts as inside, so points 0.01 to
			// either side are tried first. The bare vertex is returned only if both fail.
			ret.Rechts = ff + 0.01;
			if (!IsInPoligon(interior, ret))
			{
				ret.Rechts = ff - 0.01;
				if (!IsInPoligon(interior, ret))
				{
					ret.Rechts = ff;
				}
			}
			return ret;
		}

		/// <summary>
		/// Prüft, ob der Punkt in einem der Ausschnittspolygone liegt.
		/// </summary>
		/// <returns></returns>
		private bool IsPunktInPolygons(ISimplePolygon[] interior, ISimplePoint point)
		{
			bool ret = false;
			// Each entry must be a SimplePolygon. An empty array means the point is never in a
			// cut-out.
			foreach (SimplePolygon polygon in interior)
			{
				ret = polygon.IsPunktInPolygon(point);
				if (ret)
				{
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// 	Diese Routine gibt für das aktuelle Polygon die maximalen und minimalen
		/// 	Werte der Rechts und Hochwerte in die privaten Variablen aus.
		/// </summary>
		public void GetMiniMax()
		{
			// Starting at the infinities makes the first point set all four bounds. An empty
			// polygon keeps min = +inf and max = -inf.
			this._RMin = double.PositiveInfinity;
			this._RMax = double.NegativeInfinity;
			this._HMin = double.PositiveInfinity;
			this._HMax = double.NegativeInfinity;

			for (int i = 0; i <= this.Count - 1; i++)
			{

				if (this[i].Rechts > this._RMax)
				{
					this._RMax = this[i].Rechts;
				}
				if (this[i].Rechts < this._RMin)
				{
					this._RMin = this[i].Rechts;
				}
				if (this[i].Hoch > this._HMax)
				{
					this._HMax = this[i].Hoch;
				}
				if (this[i].Hoch < this._HMin)
				{
					this._HMin = this[i].Hoch;
				}
			}
		}

		/// <summary>
		/// 	Punkt-in-Polygon-Test über das Kreuzprodukt.
		/// </summary>
		/// <param name="q"></param>
		/// <returns>-1 außerhalb, 0 auf dem Rand, 1 innerhalb</returns>
		public int PunktInPolygon(ISimplePoint q)
		{
			// Starting at -1, each edge the ray crosses flips the sign, so an odd number of
			// crossings ends at 1 (inside). A single 0 from any edge pins the result to 0 (on the
			// boundary) for good.
			int ret = -1;
			// This mutates the list by appending the closing point if needed, so a query can
			// change Count.
			this.ClosePolygon();
			// With the ring closed, Count - 2 is the index of the last edge start, so every edge i
			// to i+1 is tested once.
			for (int i = 0; i <= this.Count - 2; i++)
			{
				ret *= SimplePolygon.KreuzProdTest(q, this[i], this[i + 1]);
			}
			return ret;
		}

		/// <summary>
		/// 	Liefert die Schnittpolygone dieses Polygons mit dem Polygon q.
		/// </summary>
		/// <param name="q">Polygon</param>
		/// <returns></returns>
		public ISimplePolygon[] GetIntersectionPolygons(ISimplePolygon q)
		{
			Path64 subject = this.GetClipperPath();
			Path64 clip = ((SimplePolygon)q).GetClipperPath();
			// Built with no init options. The result is the region covered by both this polygon
			// and q.
			Clipper64 clipper = new Clipper64();
			// Both paths are scaled to integers by GetClipperPath. The returned rings are scaled
			// back in the Path64 constructor, so result coordinates are quantised to 0.001, for
			// example 34.484.
			clipper.AddSubject(subject);
			clipper.AddClip(clip);
			Paths64 solution = new Paths64();
			clipper.Execute(ClipType.Intersection, FillRule.EvenOdd, solution);
			// No overlap gives an empty array, not null. One entry is returned per separate piece
			// of the intersection.
			SimplePolygon[] ret = new SimplePolygon[solution.Count];
			int index = 0;
			foreach (Path64 path in solution)
			{
				ret[index] = new SimplePolygon(path);
				index++;
			}
			// Pieces from west to east, the order the former clipping library gave them.
			return ret.OrderBy(p => p.Min(punkt => punkt.Rechts)).ToArray();
		}

		/// <summary>
		/// 	Kreuzprodukt-Test für den Punkt a und die Kante b-c.
		/// </summary>
		/// <returns>-1 wenn der Strahl die Kante schneidet, 0 wenn a auf der Kante liegt, sonst 1</returns>
		public static int KreuzProdTest(ISimplePoint a, ISimplePoint b, ISimplePoint c)
		{
			// For a horizontal edge on the point's own height, the only result is on-edge (0) or
			// no effect (1). It never counts as a crossing, which avoids counting a degenerate
			// crossing along the edge.
			if (a.Hoch == b.Hoch && a.Hoch == c.Hoch)
			{
				bool zwischen = false;
				if (b.Rechts <= a.Rechts && a.Rechts <= c.Rechts)
				{
					zwischen = true;
				}
				if (c.Rechts <= a.Rechts && a.Rechts <= b.Rechts)
				{
					zwischen = true;
				}
				if (zwischen)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}

			// After the swap, b is always the lower endpoint, so the height tests below can use a
			// fixed order.
			if (b.Hoch > c.Hoch)
			{
				ISimplePoint tausch = c;
				c = b;
				b = tausch;
			}

			// A point that coincides with the lower vertex counts as on the boundary.
			if (a.Hoch == b.Hoch && a.Rechts == b.Rechts)
			{
				return 0;
			}
			else if (a.Hoch <= b.Hoch)
			{
				return 1;
			}
			else if (a.Hoch > c.Hoch)
			{
				return 1;
			}

			// Cross product of (b - a) and (c - a). With b below c, a positive value means the
			// edge lies to the right of a, so the rightward ray crosses it. Zero means a is on the
			// edge.
			double delta = (b.Rechts - a.Rechts) * (c.Hoch - a.Hoch) - (b.Hoch - a.Hoch) * (c.Rechts - a.Rechts);
			if (delta > 0)
			{
				return -1;
			}
			else if (delta < 0)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}


		#endregion

		#region private

		/// <summary>
		/// Gibt ein ISimplePoint- Objekt des geometrischen Mittelpunktes des Polygons aus.
		/// Der Mittelpunkt liestt sich aus den minimalen und maximalen Koordinatenwerten des Polygons ab.
		/// </summary>
		/// <returns></returns>
		private ISimplePoint GetMidpoint()
		{
			ISimplePoint ret = new SimplePoint();
			this.ClosePolygon();
			// Centre of the bounding box, not the centroid. For the quad spanning 9..20 by 10..20
			// this gives (14.5, 15). For the line (0,30)-(5,10) it gives (2.5, 20).
			ret.Rechts = (this._RMax + this._RMin) * 0.5;
			ret.Hoch = (this._HMax + this._HMin) * 0.5;
			return ret;
		}

		/// <summary>
		/// 	Grundsätzlich setzt SimplePolygon die Geometrie überdie Punkte zusammen die hinzugefügt werden.
		/// 	Das Polygon wird geschlossen, wenn anfänglicher und letzter Punkt ungleich sind.
		/// 	Bei Hinzufügen des ersten und letzten Punktes klappt das Schließen nicht. Man muss bei Operationen
		/// 	auf dem Polygon vorher ClosePolygon aufrufen.
		/// </summary>
		private void ClosePolygon()
		{
			// Höhe is compared as well, so a ring whose ends share Rechts/Hoch but differ in Höhe
			// still gets an extra closing point.
			bool addPunkt = false;
			if (this.Count > 0)
			{
				addPunkt = addPunkt || (!(this[0].Rechts == this[this.Count - 1].Rechts));
				addPunkt = addPunkt || (!(this[0].Hoch == this[this.Count - 1].Hoch));
				addPunkt = addPunkt || (!(this[0].Höhe == this[this.Count - 1].Höhe));
				if (addPunkt)
				{
					// This goes through AddPoint, so it also invalidates the cached area and
					// bounding box. The point is kept so that the next AddPoint takes it away.
					this.AddPoint(this[0].Rechts, this[0].Hoch, this[0].Höhe);
					_Schlusspunkt = this[this.Count - 1];
				}
				// Every caller that reads _RMin/_RMax/_HMin/_HMax relies on this refresh,
				// including GetMidpoint and FindPunktInPolygon. On an empty list the fields keep
				// their previous values.
				GetMiniMax();
			}
		}

		internal Path64 GetClipperPath()
		{
			Path64 ret = new Path64();
			for (int i = 0; i <= this.Count - 1; i++)
			{
				ISimplePoint p = this[i];
				// Multiplying by 1000000 gives integer coordinates at 1/1000000 of a unit. The
				// constructor from a path reverses this and rounds to millimetres for input in
				// metres.
				ret.Add(new Point64(p.Rechts * 1000000, p.Hoch * 1000000));
			}
			return ret;
		}

		#endregion

		#region staticMethods

		[TestFixture]
		public sealed class SimplePolygonTests
		{
			protected SimplePolygon Polygon;
			protected SimplePolygon Q;

			public SimplePolygonTests() : base()
			{
			}

			[SetUp]
			public void Init()
			{
				Polygon = new SimplePolygon();
				Q = new SimplePolygon();
			}

			#region create

			/// <summary>
			/// Erstellung eines viereckigen Polygons
			/// </summary>
			public void CreateQuad()
			{
				Polygon.AddPoint(11, 10, 0.0);
				Polygon.AddPoint(9, 20, 0.0);
				Polygon.AddPoint(20, 20, 0.0);
				Polygon.AddPoint(20, 10, 0.0);
			}

			public void CreateQuad1()
			{
				Q.AddPoint(30, 10, 0.0);
				Q.AddPoint(30, 20, 0.0);
				Q.AddPoint(20, 20, 0.0);
				Q.AddPoint(20, 10, 0.0);

			}

			public void CreateHufeisen()
			{
				//Erste Polgygon "TestAbschnittCToleranz_1"
				Polygon.AddPoint(10, 30, 0.0);
				Polygon.AddPoint(10, 10, 0.0);
				Polygon.AddPoint(40, 10, 0.0);
				Polygon.AddPoint(40, 30, 0.0);
				Polygon.AddPoint(35, 30, 0.0);
				Polygon.AddPoint(35, 10, 0.0);
				Polygon.AddPoint(15, 10, 0.0);
				Polygon.AddPoint(15, 30, 0.0);

				//1_Ausschnitt Nr 1 von 1 - die Innen Hülle in der Mitte des Schlauchprofils
				Q.AddPoint(12, 11);
				Q.AddPoint(14, 11);
				Q.AddPoint(14, 22);
				Q.AddPoint(12, 22);
			}

			public void CreateNonsense()
			{
				Polygon.AddPoint(0, 30, 0.0);
				Polygon.AddPoint(0, 10, 0.0);
				Polygon.AddPoint(0, 10, 0.0);
				Polygon.AddPoint(0, 30, 0.0);
			}

			public void CreateLine()
			{
				Polygon.AddPoint(0, 30, 0.0);
				Polygon.AddPoint(5, 10, 0.0);
			}

			#endregion

			/// <summary>
			/// 	Es wird geprüft, ob die Berechnung der Fläche im Polygon korrekt ausgeführt wird.
			/// </summary>
			[Test]
			public void T001_Area_Q()
			{
				CreateQuad();
				// A quad with a slanted left edge. The expected area of 100 follows the worked sum
				// in Area.
				Assert.That(Polygon.Area, Is.EqualTo(100));
			}

			/// <summary>
			/// 	Konstruktor- Konsistenz- Test
			/// 	Es wird geprüft, ob das Objekt Polygon, welches mit new erstellt wird, nicht null ist.
			/// </summary>
			[Test]
			public void T011_Const_Success()
			{
				Assert.That(Polygon != null, Is.True);
			}

			/// <summary>
			/// 	GetMiniMax-Test
			/// 	Überprüft den Rechtswert der unteren linken Ecke des Polygons Quad()
			/// </summary>
			[Test]
			public void T012_Const_RMin()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(9, Polygon.BoundingBox.LowerLeftCorner.Rechts);
			}

			/// <summary>
			/// 	GetMiniMax-Test
			/// 	Überprüft den Rechtswert der oberen rechten Ecke des Polygons Quad()
			/// </summary>
			[Test]
			public void T013_Const_RMax()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(20, Polygon.BoundingBox.UpperRightCorner.Rechts);
			}

			/// <summary>
			/// 	GetMiniMax-Test
			/// 	Überprüft den Hochwert der unteren linken Ecke des Polygons Quad()
			/// </summary>
			[Test]
			public void T014_Const_HMin()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(10, Polygon.BoundingBox.LowerLeftCorner.Hoch);
			}

			/// <summary>
			/// 	GetMiniMax-Test
			/// 	Überprüft den Hochwert der oberen rechten Ecke des Polygons Quad()
			/// </summary>
			[Test]
			public void T015_Const_HMax()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(20, Polygon.BoundingBox.UpperRightCorner.Hoch);
			}

			/// <summary>
			/// Prüft Rechtswert der unteren linken Ecke der boundingbox.
			/// </summary>
			[Test]
			public void T021_Const_BoundingBox_LR()
			{
				CreateQuad();
				Assert.That(Polygon.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(9));
			}

			/// <summary>
			/// Prüft Hochwert der unteren linken Ecke der boundingbox.
			/// </summary>
			[Test]
			public void T022_Const_BoundingBox_LH()
			{
				CreateQuad();
				Assert.That(Polygon.BoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(10));
			}

			/// <summary>
			/// Prüft Rechtswert der oberen rechten Ecke der boundingbox.
			/// </summary>		
			[Test]
			public void T023_Const_BoundingBox_UR()
			{
				CreateQuad();
				Assert.That(Polygon.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(20));
			}

			/// <summary>
			/// Prüft Hochwert der oberen rechten Ecke der boundingbox.
			/// </summary>		
			[Test]
			public void T024_Const_BoundingBox_UH()
			{
				CreateQuad();
				Assert.That(Polygon.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(20));
			}

			/// <summary>
			/// 	ArgumentOutOfRange-Test
			/// 	Es wird geprüft, ob der erste Punkt in der Geometrie null.
			/// </summary>
			[Test]
			public void T031_Const_FirstElementNULL()
			{
				// Indexing into an empty List throws ArgumentOutOfRangeException rather than
				// returning null.
				Assert.Throws<ArgumentOutOfRangeException>(_Const_FirstElementNULL);
			}

			private void _Const_FirstElementNULL()
			{
				ISimplePoint dummy = Polygon[0];
				dummy = null;
			}

			/// <summary>
			/// 	NEW-Test
			/// 	Es wird geprüft, ob der 1.Punkt in der Geometrie nicht null ist.
			/// </summary>
			[Test]
			public void T032_New_ElementnotNULL()
			{
				Polygon.Add(new SimplePoint(1, 2, 3));
				Assert.AreEqual(true, Polygon[0] != null);
			}

			/// <summary>
			/// 	NEW-Test
			/// 	Prüft Rechtswert erster Punkt.
			/// </summary>
			[Test]
			public void T033_New_Element1()
			{
				Polygon.Add(new SimplePoint(1, 2, 3));
				Assert.AreEqual(1, Polygon[0].Rechts);
			}

			/// <summary>
			/// 	ClosePolygon-Test
			/// 	Prüft, ob, wenn anfänglicher und letzter Punkt gleich sind, die Punkte in die mit ClosePolygon bearbeitete,
			/// 	locale Polygon- Geometrie angehängt werden.
			/// </summary>
			[Test]
			public void T034_ClosePolygon_Element1()
			{
				CreateQuad();
				Polygon.ClosePolygon();
				Assert.That(Polygon[0].Rechts, Is.EqualTo(11));
				// ClosePolygon appended a copy of the first point because the quad was open.
				Assert.That(Polygon[Polygon.Count - 1].Rechts, Is.EqualTo(11));
			}

			/// <summary>
			/// 	KreuzProdTest-Test 0 Links
			/// </summary>
			[Test]
			public void T041_KreuzProdTest_M1()
			{
				CreateQuad();
				ISimplePoint Q = new SimplePoint(5, 15, 0.0);

				Assert.That(SimplePolygon.KreuzProdTest(Q, Polygon[0], Polygon[1]), Is.EqualTo(-1));
			}

			/// <summary>
			/// 	KreuzProdTest-Test 1 ON
			/// </summary>
			[Test]
			public void T042_KreuzProdTest_0()
			{
				CreateQuad();
				ISimplePoint Q = new SimplePoint(10, 15, 0.0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(Q, Polygon[0], Polygon[1]));
			}

			/// <summary>
			/// 	KreuzProdTest-Test 1 OUT
			/// 	Überprüfung, ob der Punkt P1 innerhalb der Koordinatenlinie des Punktes p liegt.
			/// </summary>
			[Test]
			public void T043_KreuzProdTest_1()
			{
				CreateQuad();
				ISimplePoint Q = new SimplePoint(11, 15, 0.0);
				Assert.AreEqual(1, SimplePolygon.KreuzProdTest(Q, Polygon[0], Polygon[1]));
			}

			/// <summary>
			/// Aufruf KreuzProdTest 0 waagerecht ON 
			/// Beide Punkte p,p1 liegen innerhalb der Koordinatenlinie von p
			/// </summary>
			[Test]
			public void T044_KreuzProdTest_waagerecht_0()
			{
				CreateQuad();
				SimplePoint P = new SimplePoint(15, 11, 0.0);
				SimplePoint P1 = new SimplePoint(14, 11, 0.0);
				SimplePoint P2 = new SimplePoint(18, 11, 0.0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(P, P1, P2));
			}

			/// <summary>
			/// Aufruf KreuzProdTest waagerecht OUT
			/// Punkt p liegt innerhalb der Koordinatenreihe des Punktes p1, jedoch nicht innerhalb der Koordinatenreihe des Punktes p2.
			/// </summary>
			[Test]
			public void T045_KreuzProdTest_waagerecht_1()
			{
				CreateQuad();
				ISimplePoint P = new SimplePoint(14, 11, 0.0);
				ISimplePoint P1 = new SimplePoint(15, 11, 0.0);
				ISimplePoint P2 = new SimplePoint(18, 11, 0.0);
				Assert.AreEqual(1, SimplePolygon.KreuzProdTest(P, P1, P2));
			}


			/// <summary>
			/// Aufruf KreuzProdTest waagerecht ON
			/// Beide Punkte Po,Pu liegen innerhalb der Koordinatenlinie von p
			/// </summary>
			[Test]
			public void T046_KreuzProdTest_waagerecht_2()
			{
				CreateQuad();
				SimplePoint P = new SimplePoint(14, 11, 0.0);
				SimplePoint P1 = new SimplePoint(15, 11, 0.0);
				SimplePoint P2 = new SimplePoint(11, 11, 0.0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(P, P1, P2));
			}


			/// <summary>
			/// Aufruf KreuzProdTest A gleich B
			/// Koordinaten p und p1 sind identisch
			/// </summary>
			[Test]
			public void T047_KreuzProdTest_A_gleich_B()
			{
				CreateQuad();
				SimplePoint P = new SimplePoint(11, 14, 0.0);
				SimplePoint P1 = new SimplePoint(11, 14, 0.0);
				SimplePoint P2 = new SimplePoint(12, 18, 0.0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(P, P1, P2));
			}

			/// <summary>
			/// Prüft, ob der Punkt S innerhalb oder außerhalb des Polygons im Koordinatensystem dargestellt wird.
			/// </summary>
			[Test]
			public void T051_PunktInPolygon_M1()
			{
				CreateQuad();
				SimplePoint s = new SimplePoint(5, 15, 0.0);
				Assert.AreEqual(-1, Polygon.PunktInPolygon(s));
			}


			/// <summary>
			/// Prüft, ob der Punkt S auf dem Polygon im Koordinatensystem dargestellt wird.
			/// </summary>
			[Test]
			public void T052_PunktInPolygon_0()
			{
				CreateQuad();
				SimplePoint s = new SimplePoint(10, 15, 0.0);
				Assert.AreEqual(0, Polygon.PunktInPolygon(s));
			}


			[Test]
			public void T053_PunktInPolygon_1()
			{
				CreateQuad();
				SimplePoint S = new SimplePoint(11, 15, 0.0);
				Assert.AreEqual(1, Polygon.PunktInPolygon(S));
			}

			/// <summary>
			///  Prüft, ob der Punkt S außerhalb der Poligonzugkoordinaten liegt ( S-Wert = -1 )
			/// </summary>
			[Test]
			public void T061_IsPunktInPolygon_M1()
			{
				CreateQuad();
				SimplePoint S = new SimplePoint(5, 15, 0.0);
				Assert.AreEqual(false, Polygon.IsPunktInPolygon(S));
			}

			/// <summary>
			///  Prüft, ob der Punkt S auf der Poligonzuglinie liegt ( S-Wert = 0 )
			///  ON = 0 wird in False übersetzt
			/// </summary>
			[Test]
			public void T062_IsPunktInPolygon_FALSE()
			{
				CreateQuad();
				SimplePoint S = new SimplePoint(10, 15, 0.0);
				// A point on the edge (10,15) gives PunktInPolygon 0, which IsPunktInPolygon
				// reports as false.
				Assert.AreEqual(false, Polygon.IsPunktInPolygon(S));
			}

			/// <summary>
			///  Prüft, ob der Punkt S innerhalb des Poligonzuges liegt ( S-Wert = 1 )
			/// </summary>
			[Test]
			public void T063_IsPunktInPolygon_TRUE()
			{
				CreateQuad();
				SimplePoint S = new SimplePoint(11, 15, 0.0);
				Assert.AreEqual(true, Polygon.IsPunktInPolygon(S));
			}


			/// <summary>
			/// Findet einen Punkt im Haupt- Polygon
			/// </summary>
			[Test]
			public void T071_FindPunktInPolygon_Quad()
			{
				CreateQuad();
				SimplePolygon[] ArrayPolygon = new SimplePolygon[0];
				ISimplePolygon[] PolygonArray = ArrayPolygon;
				ISimplePoint P = Polygon.FindPunktInPolygon(PolygonArray);
				Assert.AreEqual(true, Polygon.IsPunktInPolygon(P)); // ergibt wahr wenn innerhalb
			}

			/// <summary>
			/// Setzt einen Punkt innerhalb des Polygons. Dabei wird die äußere Hülle im Koordinatensystem gebildet
			/// und die innere Hülle ausgespart.
			/// </summary>
			[Test]
			public void T072_FindPunktInPolygon_Hufeisen()
			{
				CreateHufeisen();
				SimplePolygon[] ArrayPolygon = new SimplePolygon[1];
				ISimplePolygon[] PolygonArray = ArrayPolygon;
				PolygonArray[0] = Q;
				ISimplePoint P = Polygon.FindPunktInPolygon(PolygonArray);
				Assert.That(Polygon.IsPunktInPolygon(P), Is.True);
			}

			/// <summary>
			/// Setzt einen NonSense Punkt. Dabei wird die äußere Hülle im Koordinatensystem gebildet
			/// und die innere Hülle ausgespart. Der Punkt wird in der Auslassung geändert.
			/// </summary>
			[Test]
			public void T073_FindPunktInPolygon_NonSense()
			{
				CreateNonsense();
				SimplePolygon[] ArrayPolygon = new SimplePolygon[0];
				ISimplePolygon[] PolygonArray = ArrayPolygon;
				ISimplePoint P = Polygon.FindPunktInPolygon(PolygonArray);
				// Zero-width polygon, so the search is skipped and the bounding-box centre comes
				// back unchanged.
				Assert.That(P.Rechts, Is.EqualTo(0));
				Assert.That(P.Hoch, Is.EqualTo(20));
				Assert.That(Polygon.IsPunktInPolygon(P), Is.False);
			}

			public void CreateFließgewässer()
			{
				Q = new SimplePolygon();
				Q.Add(new SimplePoint(455882.214, 5504462.325 , 0.0));
				Q.Add(new SimplePoint(455840.697, 5504428.268, 0.0));
				Q.Add(new SimplePoint(455836.764, 5504425.041, 0.0));
				Q.Add(new SimplePoint(455838.983, 5504421.073, 0.0));
				Q.Add(new SimplePoint(455624.687, 5504245.531, 0.0));
				Q.Add(new SimplePoint(455624.807, 5504245.241, 0.0));
				Q.Add(new SimplePoint(455758.853, 5504355.305, 0.0));
				Q.Add(new SimplePoint(455884.099, 5504458.048, 0.0));
				Q.Add(new SimplePoint(456007.503, 5504559.260, 0.0));
				Q.Add(new SimplePoint(456008.841, 5504566.196, 0.0));
				Q.Add(new SimplePoint(455882.214, 5504462.325, 0.0));
			}

			[Test]
			public void T073_FindPunktInPolygon_Fließgewässer()
			{
				CreateFließgewässer();
				System.Console.WriteLine(Q.Count.ToString());
				SimplePolygon[] ArrayPolygon = new SimplePolygon[0];
				ISimplePolygon[] PolygonArray = ArrayPolygon;
				ISimplePoint P = Q.FindPunktInPolygon(PolygonArray);
				Assert.That(Q.IsPunktInPolygon(P), Is.True);
			}

			/// <summary>
			/// Prüft den errechneten Rechtswert des Polygons auf Richtigkeit
			/// </summary>
			[Test]
			public void T081_GetMidPoint_R()
			{

				CreateQuad();
				ISimplePoint Midpoint = Polygon.GetMidpoint();

				Assert.AreEqual(14.5, Midpoint.Rechts);
			}

			/// <summary>
			/// Prüft den errechneten Hochwert des Polygons auf Richtigkeit
			/// </summary>
			[Test]
			public void T082_GetMidPoint_H()
			{
				CreateQuad();

				ISimplePoint Midpoint = Polygon.GetMidpoint();

				Assert.AreEqual(15, Midpoint.Hoch);
			}

			/// <summary>
			/// Prüft den errechneten Rechtswert des Polygons einer Linie auf Richtigkeit
			/// </summary>
			[Test]
			public void T083_GetMidPoint_H()
			{
				CreateLine();
				ISimplePoint Midpoint = Polygon.GetMidpoint();
				Assert.AreEqual(2.5, Midpoint.Rechts);
			}

			/// <summary>
			/// Prüft den errechneten Hochwert des Polygons einer Linie auf Richtigkeit
			/// </summary>
			[Test]
			public void T084_GetMidPoint_H()
			{
				CreateLine();
				ISimplePoint Midpoint = Polygon.GetMidpoint();
				Assert.AreEqual(20, Midpoint.Hoch);
			}

			/// <summary>
			/// Erstellung des Polygons Q1 (siehe Tabelle)
			/// </summary>
			public void CreateQ1()
			{
				Q = new SimplePolygon();

				Q.Add(new SimplePoint(10, 10, 0.0));
				Q.Add(new SimplePoint(9, 20, 0.0));
				Q.Add(new SimplePoint(20, 20, 0.0));
				Q.Add(new SimplePoint(20, 10, 0.0));
			}

			/// <summary>
			/// Prüft ob sich die Linien zweier Polygone schneiden
			/// </summary>
			[Test]
			public void T091_Overlaps_Q1()
			{
				CreateQuad();

				CreateQ1();
				Assert.That(Polygon.Overlaps(Q), Is.True);
			}

			/// <summary>
			/// Erstellung des Polygons Q2
			/// </summary>
			public void CreateQ2()
			{
				Q = new SimplePolygon();

				Q.Add(new SimplePoint(12, 13, 0.0));
				Q.Add(new SimplePoint(12, 18, 0.0));
				Q.Add(new SimplePoint(17, 18, 0.0));
				Q.Add(new SimplePoint(17, 13, 0.0));
			}

			/// <summary>
			/// Prüft ob sich die Linien zweier Polygone schneiden.
			/// Es wird direkt die Methode Overlaps aufgerufen.
			/// </summary>
			[Test]
			public void T092_Overlaps_Q2Q()
			{                                                
				CreateQuad();
				CreateQ2();
				Assert.That(Polygon.Overlaps(Q), Is.True);
			}

			/// <summary>
			/// Prüft ob sich die Linien zweier Polygone schneiden
			/// Es wird die Methode Overlaps mit vertauschten Polygonen aufgerufen.
			/// </summary>
			[Test]
			public void T093_Overlaps_Q2P()
			{
				CreateQuad();
				CreateQ2();
				Assert.That(Q.Overlaps(Polygon), Is.True);
			}

			public void CreateQuad2()
			{
				Polygon = new SimplePolygon();
				Polygon.Add(new SimplePoint(24, 13, 0.0));
				Polygon.Add(new SimplePoint(26, 22, 0.0));
				Polygon.Add(new SimplePoint(39, 22, 0.0));
				Polygon.Add(new SimplePoint(38, 18, 0.0));
				Polygon.Add(new SimplePoint(28, 20, 0.0));
				Polygon.Add(new SimplePoint(27, 14, 0.0));
			}

			public void CreateQ3()
			{
				Q = new SimplePolygon();
				Q.Add(new SimplePoint(29, 15, 0.0));
				Q.Add(new SimplePoint(30, 18, 0.0));
				Q.Add(new SimplePoint(41, 15, 0.0));
				Q.Add(new SimplePoint(40, 10, 0.0));
			}

			/// <summary>
			/// Prüft das negative Ergebnis des Schneidens zweier Polygone in der Methode:Overlaps anhand Q3 und Quad2.
			/// </summary>
			[Test]
			public void T094_Overlaps_Q3Q()
			{
				{
					CreateQuad2();
					CreateQ3();
					Assert.That(Polygon.Overlaps(Q), Is.False);
				}
			}

			/// <summary>
			/// Prüft das negative Ergebnis des Schneidens zweier Polygone in der Methode:Overlaps anhand Q3 und Quad2.
			/// </summary>
			[Test]
			public void T095_Overlaps_Q3P()
			{
				{
					CreateQuad2();
					CreateQ3();
					Assert.That(Q.Overlaps(Polygon), Is.False);
				}
			}

			public void CreateQ4()
			{
				Q = new SimplePolygon();

				Q.Add(new SimplePoint(22, 16, 0.0));
				Q.Add(new SimplePoint(33, 26, 0.0));
				Q.Add(new SimplePoint(38, 23, 0.0));
				Q.Add(new SimplePoint(29, 12, 0.0));
			}

			public void CreateQ5()
			{
				Q = new SimplePolygon();

				Q.Add(new SimplePoint(20, 18, 0.0));
				Q.Add(new SimplePoint(20, 15, 0.0));
				Q.Add(new SimplePoint(31, 16, 0.0));
				Q.Add(new SimplePoint(36, 17, 0.0));
				Q.Add(new SimplePoint(40, 21, 0.0));
				Q.Add(new SimplePoint(36, 23, 0.0));
				Q.Add(new SimplePoint(32, 18, 0.0));
				Q.Add(new SimplePoint(29, 19, 0.0));
				Q.Add(new SimplePoint(28, 23, 0.0));
				Q.Add(new SimplePoint(24, 23, 0.0));
				Q.Add(new SimplePoint(26, 17, 0.0));
			}

			/// <summary>
			/// Prüft das positive Ergebnis des Schneidens zweier Polygone in der Methode:Overlaps anhand Q4 und der selben Quad_2 wie oben.
			/// </summary>
			[Test]
			public void T096_Overlaps_Q4Q()
			{
				{
					CreateQuad2();
					CreateQ4();
					Assert.That(Polygon.Overlaps(Q), Is.True);
				}
			}
			/// <summary>
			/// Prüft das positive Ergebnis des Schneidens zweier Polygone in der Methode:Overlaps anhand Q4 und der selben Quad_2 wie oben.
			/// </summary>
			[Test]
			public void T097_Overlaps_Q4P()
			{
				{
					CreateQuad2();
					CreateQ4();
					Assert.That(Q.Overlaps(Polygon), Is.True);
				}
			}

			/// <summary>
			/// Liefert die Schnittpolygone
			/// 1_Ausschnitt (Polygonrest besteht aus 8 Punkten)
			/// </summary>
			[Test]
			public void T101_GetPolygons_Q4P()
			{
				{
					CreateQuad2();
					CreateQ4();
					// ein Ausschnitt
					Assert.That(Q.GetIntersectionPolygons(Polygon).Length, Is.EqualTo(1));
					SimplePolygon P = (SimplePolygon)Q.GetIntersectionPolygons(Polygon)[0];
					Assert.That(P.Count, Is.EqualTo(8));
					Assert.That(P[0].Rechts, Is.EqualTo(27));
					Assert.That(P[1].Rechts, Is.EqualTo(28));
					// Expected values are the clipped coordinates after the round trip through the
					// 1/1000 integer scale.
					Assert.That(P[2].Rechts, Is.EqualTo(34.484));
					Assert.That(P[3].Rechts, Is.EqualTo(37.182));
					Assert.That(P[4].Rechts, Is.EqualTo(28.6));
					Assert.That(P[5].Rechts, Is.EqualTo(25.342));
					Assert.That(P[6].Rechts, Is.EqualTo(24.366));
					Assert.That(P[7].Rechts, Is.EqualTo(26.053));
				}
			}

			/// <summary>
			/// Prüft ob die Schnittpolygonassoziation korrekt ausgeführt wird.
			/// 2_Ausschnitt (Anzahl der Polygonarrays die noch addiert werden; Anzahl der Punkte des 2.Polygonarrays)
			/// Q5 mal Quad2
			/// </summary>
			[Test]
			public void T102_GetPolygons_Q5P()
			{
				{
					CreateQuad2();
					CreateQ5();
					Assert.That(Q.GetIntersectionPolygons(Polygon).Length, Is.EqualTo(2));
					SimplePolygon P = (SimplePolygon)Q.GetIntersectionPolygons(Polygon)[0];
					Assert.That(P.Count, Is.EqualTo(9));
					Assert.That(Q.GetIntersectionPolygons(Polygon)[1].Count, Is.EqualTo(6));

					Assert.That(P[0].Rechts, Is.EqualTo(27.277));
					Assert.That(P[1].Rechts, Is.EqualTo(28));
					Assert.That(P[2].Rechts, Is.EqualTo(28.789));
					Assert.That(P[3].Rechts, Is.EqualTo(28.25));
					Assert.That(P[4].Rechts, Is.EqualTo(26.0));
					Assert.That(P[5].Rechts, Is.EqualTo(25.333));

					Assert.That(P[6].Rechts, Is.EqualTo(26.0));
					Assert.That(P[7].Rechts, Is.EqualTo(24.929));
					Assert.That(P[8].Rechts, Is.EqualTo(24.536));

					// The exact double is asserted, so any change in the rounding of the clipped
					// coordinates or in the area summation order will change it.
					Assert.That(P.Area, Is.EqualTo(15.954506000000002));
				}
			}

			/// <summary>
			/// Prüft ob die Schnittpolygonassoziation korrekt findet wenn sich Polygone nicht schneiden
			/// </summary>
			[Test]
			public void T103_GetPolygons_QQ1()
			{
				{
					CreateQuad();
					CreateQuad1();
					// The quads only share the edge at Rechts 20, and the intersection of the two
					// gives no piece.
					Assert.That(Q.GetIntersectionPolygons(Polygon).Length, Is.EqualTo(0));
				}
			}

		}

		#endregion

	}

	#region interface Polygon
	public interface ISimplePolygon : IList<ISimplePoint>
	{
		/// <summary>
		/// Values are computed lazily and cached by the implementation shown above.
		/// </summary>
		ISimpleBoundingBox BoundingBox { get; }
		double Area { get; }
		bool IsPunktInPolygon(ISimplePoint p);
		bool Overlaps(ISimplePolygon p);
		ISimplePoint FindPunktInPolygon(ISimplePolygon[] interior);
		void AddPoint(double rechts, double hoch);
		void AddPoint(ISimplePoint newPoint);
	}
	#endregion

}
