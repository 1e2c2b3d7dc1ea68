/*
 * Interior element that gives access to its ring.
 */
namespace PelroTro.FenteNor
{
  public interface Igml_interior
  {
    Igml_Ring Ring { get; }
  }
}
