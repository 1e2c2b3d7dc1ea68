/*
 * Ring that exposes the curve members it is made of.
 */
namespace PelroTro.FenteNor
{
  public interface Igml_Ring
  {
    CurveMembers curveMembers { get; }
  }
}
