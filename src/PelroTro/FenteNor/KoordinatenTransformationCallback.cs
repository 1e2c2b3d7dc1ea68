/*
 * Callback taking a right/high pair and writing new values through the ref parameters.
 */
namespace PelroTro.FenteNor
{
  public delegate void KoordinatenTransformationCallback(double Ra, double Ha, ref double Rn, ref double Hn);
}
