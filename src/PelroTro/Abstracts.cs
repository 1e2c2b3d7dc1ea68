/*
 * Models a geometry as an ordered list of points tagged with a KindOfGeometry. Arcs and circles
 * are laid out as start, middle and end point, while line-string segments hold any number of
 * points. SimpleGeometryList chains such pieces and reports the start of its first piece and the
 * end of its last. It can also flatten all pieces into one polygon, point by point. Points come in
 * through the constructors or AddPoint, and Schieben hands one offset to every held point. A
 * nested NUnit fixture checks counts and end points.
 */
using System.Collections.Generic;
using PelroTro.FenteNor;

namespace PelroTro
{
    /// <summary>
    /// Base for each shape here: the list itself is the point sequence, and each subclass decides
    /// which list positions count as start and end.
    /// </summary>
    public abstract class GeometryAbstract : List<ISimplePoint>, Igml_BasicGeometry
	{
		/// <summary>
		/// Set by the constructor and changeable through Geometry; no member here compares it with
		/// the actual number of points.
		/// </summary>
		private KindOfGeometry _Geometry;
		/// <summary>
		/// Private, so a subclass must pass a kind to the public constructor; this chain to none is
		/// reachable only from inside the class.
		/// </summary>
		private GeometryAbstract()
			: this(KindOfGeometry.none)
		{ }
        public abstract ISimplePoint StartPoint { get;}
        public abstract ISimplePoint EndPoint { get; }
		public KindOfGeometry Geometry
		{
			get
			{
				return this._Geometry;
			}
			set
			{
				this._Geometry = value;
			}
		}
		public GeometryAbstract(KindOfGeometry geometry)
		{
			this._Geometry = geometry;
		}

		/// <summary>
		/// Appends a new SimplePoint at the end of the list, so call order becomes point order; the
		/// two-argument overload leaves the height to SimplePoint's own constructor.
		/// </summary>
		public void AddPoint(double rechts, double hoch, double höhe)
		{
            this.Add(new SimplePoint(rechts, hoch, höhe));
		}
		public void AddPoint(double rechts, double hoch)
		{
            this.Add(new SimplePoint(rechts, hoch));
		}
		/// <summary>
		/// Hands deltaR to each point's own Schieben in list order; the geometry kind and the point
		/// count stay as they are.
		/// </summary>
		public void Schieben(double deltaR)
		{
            foreach (ISimplePoint iSP in this)
			{
                iSP.Schieben(deltaR);
			}
		}
	}
	public class SimpleArc : GeometryAbstract
	{
		/// <summary>
		/// Leaves the list empty so SimpleCircle can set the circle kind and add its own three
		/// points; an instance left empty throws ArgumentOutOfRangeException from StartPoint,
		/// MiddlePoint and EndPoint.
		/// </summary>
		internal SimpleArc(KindOfGeometry kind)
			: base(kind)
		{ }
        /// <summary>
        /// The order of the three Add calls fixes the indices 0, 1 and 2 that the point properties
        /// read back.
        /// </summary>
        public SimpleArc(ISimplePoint startPoint, ISimplePoint midPoint, ISimplePoint endPoint)
			: base(KindOfGeometry.arc)
		{
            this.Add(startPoint);
            this.Add(midPoint);
            this.Add(endPoint);
		}
        public override ISimplePoint StartPoint{ get {return base[0];} }
        public ISimplePoint MiddlePoint { get { return base[1]; } }
        public override ISimplePoint EndPoint { get { return base[2]; } }
	}
    /// <summary>
    /// Same three-point layout as SimpleArc, only tagged circle, so the inherited StartPoint,
    /// MiddlePoint and EndPoint keep working.
    /// </summary>
    public sealed class SimpleCircle : SimpleArc
    {
        public SimpleCircle(ISimplePoint startPoint, ISimplePoint midPoint, ISimplePoint endPoint)
            : base(KindOfGeometry.circle)
        {
            this.Add(startPoint);
            this.Add(midPoint);
            this.Add(endPoint);
        }
    }
	public sealed class SimpleLinestringSegment : GeometryAbstract
	{
        public SimpleLinestringSegment()
			: base(KindOfGeometry.LineStringSegment)
		{ }
        /// <summary>
        /// Copies the polygon's points in its enumeration order; a null polygon throws as soon as
        /// the loop starts.
        /// </summary>
        public SimpleLinestringSegment(ISimplePolygon polygon)
			: this()
		{
			foreach (ISimplePoint iSP in polygon)
			{
				this.Add(iSP);
			}
		}
        public SimpleLinestringSegment(ISimplePoint startPoint, ISimplePoint endPoint)
			: this()
		{
            this.Add(startPoint);
            this.Add(endPoint);
		}
        /// <summary>
        /// Null when the segment is empty; with a single point, StartPoint and EndPoint both return
        /// that same point.
        /// </summary>
        public override ISimplePoint StartPoint
        {
            get { if (this.Count > 0)
                return this[0];
            return null;
            }
        }
        public override ISimplePoint EndPoint
        {
            get { if (this.Count > 0)
                return this[this.Count - 1];
            return null;
            }
        }
	}
	public sealed class SimpleGeometryList : List<GeometryAbstract>
	{
        public void AddArc(SimpleArc arc)
        {
            this.Add(arc);
        }
        public void AddCircle(SimpleCircle circle)
        {
            this.Add(circle);
        }
        public void AddLineString(SimpleLinestringSegment lineString)
        {
            this.Add(lineString);
        }
        /// <summary>
        /// The argument must be a SimplePolygon, because Clear is reached through the cast; any
        /// other ISimplePolygon throws InvalidCastException. Every point of every geometry is
        /// appended in list order with no merging, so an arc (3 points) followed by a 4-point
        /// segment yields 7 points even when the two share an end point.
        /// </summary>
        public void FillSimplePolygon(ISimplePolygon polygon)
        {
            ((SimplePolygon)polygon).Clear();
            SimpleGeometryList sGL = this;
            foreach (GeometryAbstract gA in sGL)
            {
                foreach (ISimplePoint ISPo in gA)
                {
                    polygon.Add(ISPo);
                }
            }
        }
        /// <summary>
        /// Start of the first piece, or null for an empty list; it can also be null when the first
        /// piece is an empty line-string segment.
        /// </summary>
        public ISimplePoint StartPoint
        {
            get { 
                if (this.Count > 0) return this[0].StartPoint;
                return null;
            }
        }
        /// <summary>
        /// End of the last piece, read through that piece's own EndPoint, so an arc contributes its
        /// index 2 point and a segment its last point.
        /// </summary>
        public ISimplePoint EndPoint
        {
            get
            {
                if (this.Count > 0) return this[this.Count - 1].EndPoint;
                return null;
            }
        }
        #region unit_test

        [NUnit.Framework.TestFixture]
        public sealed class SimpleGeometryListTests
        {
            [NUnit.Framework.Test]
            public void Count_0()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                var itemsCount = sGL.Count;
                NUnit.Framework.Assert.That(itemsCount, NUnit.Framework.Is.EqualTo(0));
            }
            [NUnit.Framework.Test]
            public void Count_1()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                sGL.AddArc(new SimpleArc(new SimplePoint(1, 2), new SimplePoint(2, 3), new SimplePoint(3, 1)));
                var itemsCount = sGL.Count;
                NUnit.Framework.Assert.That(itemsCount, NUnit.Framework.Is.EqualTo(1));
            }
            /// <summary>
            /// An arc contributes all three of its points to the polygon, including the middle one.
            /// </summary>
            [NUnit.Framework.Test]
            public void Count_PolyArc_3()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                sGL.AddArc(new SimpleArc(new SimplePoint(1, 2), new SimplePoint(2, 3), new SimplePoint(3, 1)));
                ISimplePolygon iPG = new SimplePolygon();
                sGL.FillSimplePolygon(iPG);
                var count = iPG.Count;
                NUnit.Framework.Assert.That(count, NUnit.Framework.Is.EqualTo(3));
            }
            [NUnit.Framework.Test]
            public void Count_PolyCircle_3()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                sGL.AddCircle(new SimpleCircle(new SimplePoint(1, 2), new SimplePoint(2, 3), new SimplePoint(3, 1)));
                ISimplePolygon iPG = new SimplePolygon();
                sGL.FillSimplePolygon(iPG);
                var count = iPG.Count;
                NUnit.Framework.Assert.That(count, NUnit.Framework.Is.EqualTo(3));
            }
            [NUnit.Framework.Test]
            public void Count_PolyLineString_4()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                var lineStringS = new SimpleLinestringSegment();
                lineStringS.AddPoint(1, 2);
                lineStringS.AddPoint(2, 3);
                lineStringS.AddPoint(3, 4);
                lineStringS.AddPoint(4, 5);
                sGL.AddLineString(lineStringS);
                ISimplePolygon iPG = new SimplePolygon();
                sGL.FillSimplePolygon(iPG);
                var count = iPG.Count;
                NUnit.Framework.Assert.That(count, NUnit.Framework.Is.EqualTo(4));
            }
            [NUnit.Framework.Test]
            public void SP_PolyLineString()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                var lineStringS = new SimpleLinestringSegment();
                lineStringS.AddPoint(1, 2);
                lineStringS.AddPoint(2, 3);
                lineStringS.AddPoint(3, 4);
                lineStringS.AddPoint(4, 5);
                sGL.AddLineString(lineStringS);
                var sP = sGL.StartPoint;
                NUnit.Framework.Assert.That(sP, NUnit.Framework.Is.InstanceOf(typeof(SimplePoint)));
            }
            /// <summary>
            /// Compares by position through IsSamePosition rather than by instance, since AddPoint
            /// creates new point objects.
            /// </summary>
            [NUnit.Framework.Test]
            public void SP_PolyLineString_EQ()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                var lineStringS = new SimpleLinestringSegment();
                lineStringS.AddPoint(1, 2);
                lineStringS.AddPoint(2, 3);
                lineStringS.AddPoint(3, 4);
                lineStringS.AddPoint(4, 5);
                sGL.AddLineString(lineStringS);
                var sP = sGL.StartPoint;
                NUnit.Framework.Assert.That(sP.IsSamePosition(new SimplePoint(1,2)), NUnit.Framework.Is.True);
            }
            [NUnit.Framework.Test]
            public void EP_PolyLineString()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                var lineStringS = new SimpleLinestringSegment();
                lineStringS.AddPoint(1, 2);
                lineStringS.AddPoint(2, 3);
                lineStringS.AddPoint(3, 4);
                lineStringS.AddPoint(4, 5);
                sGL.AddLineString(lineStringS);
                var sP = sGL.EndPoint;
                NUnit.Framework.Assert.That(sP, NUnit.Framework.Is.InstanceOf(typeof(SimplePoint)));
            }
            [NUnit.Framework.Test]
            public void EP_PolyLineString_EQ()
            {
                var sGL = new PelroTro.SimpleGeometryList();
                var lineStringS = new SimpleLinestringSegment();
                lineStringS.AddPoint(1, 2);
                lineStringS.AddPoint(2, 3);
                lineStringS.AddPoint(3, 4);
                lineStringS.AddPoint(4, 5);
                sGL.AddLineString(lineStringS);
                var sP = sGL.EndPoint;
                NUnit.Framework.Assert.That(sP.IsSamePosition(new SimplePoint(4, 5)), NUnit.Framework.Is.True);
            }
        }
        #endregion
    }
}
