/*
 * Contract for a polygon built point by point, from ISimplePoint objects or from right, high and
 * optional height values. It exposes ranges, area, count and bounding box, plus containment,
 * overlap and intersection queries.
 */
using System;

namespace PelroTro.FenteNor
{
  public interface ISimplePolygon
  {
    double RMin { get; }
    double RMax { get; }
    double HMin { get; }
    double HMax { get; }
    double Area { get; }
    Int32 Count { get; }
    ISimpleBoundingBox BoundingBox { get; }
    void Add(ISimplePoint Point);
    void AddPoint(double Rechts, double Hoch, double Höhe);
    void AddPoint(double Rechts, double Hoch);
    bool IsPunktInPolygon(ISimplePoint Q);
    bool Overlaps(ISimplePolygon Q);
    ISimplePoint FindPunktInPolygon(ISimplePolygon[] interior);
    void GetMiniMax();
    int PunktInPolygon(ISimplePoint Q);
    ISimplePolygon[] GetIntersectionPolygons(ISimplePolygon Q);
  }
}
