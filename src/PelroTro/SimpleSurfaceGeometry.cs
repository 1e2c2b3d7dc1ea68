using System.Collections.Generic;

namespace PelroTro
{
	/// <summary>
	/// A surface (or a curve in surface form) as simple geometry lists: the outer boundary and one
	/// list per hole.
	/// </summary>
	public interface ISimpleSurfaceGeometry
	{
		SimpleGeometryList Exterior { get; }
		List<SimpleGeometryList> Interiors { get; }
	}

	/// <summary> Several surface geometries, e.g. the members of a multi-surface. </summary>
	public interface ISimpleSurfaceGeometries : IList<ISimpleSurfaceGeometry>
	{
	}

	public sealed class SimpleSurfaceGeometry : ISimpleSurfaceGeometry
	{
		public SimpleSurfaceGeometry()
		{
			Exterior = new SimpleGeometryList();
			Interiors = new List<SimpleGeometryList>();
		}
		public SimpleGeometryList Exterior { get; private set; }
		public List<SimpleGeometryList> Interiors { get; private set; }
	}

	public sealed class SimpleSurfaceGeometries : List<ISimpleSurfaceGeometry>, ISimpleSurfaceGeometries
	{
	}
}
