/*
 * Geometry element that reports its kind and can be shifted by deltaR.
 */
namespace PelroTro.FenteNor
{
  public interface Igml_BasicGeometry
  {
    KindOfGeometry Geometry { get; }
    void Schieben(double deltaR);
  }
}
