/*
 * Holds the coefficients of a planar coordinate transformation and applies them to one point.
 */
namespace PelroTro
{
    public sealed class Transformationsparameter : ITransformationsparameter
    {
        public double A1 { get; set; }
        public double B1 { get; set; }
        public double A2 { get; set; }
        public double B2 { get; set; }
        public double B0 { get; set; }
        public double A0 { get; set; }
        public double Kurtosis { get; set; }
        public ISimplePoint Transformiere(ISimplePoint quelle)
        {
            // Only Rechts and Hoch of the new point are set; quelle is only read.
            ISimplePoint result = new SimplePoint();

            // A2 and B2 both zero selects the form where A1 and B1 act on both axes; e.g. A1=1,
            // B1=0, A0=10, B0=20 maps Rechts 3, Hoch 4 to Rechts 23, Hoch 14.
            if (A2 == 0 && B2 == 0)
            {
                result.Rechts = B0 + B1 * quelle.Hoch + A1 * quelle.Rechts;
                result.Hoch = A0 + A1 * quelle.Hoch - B1 * quelle.Rechts;
            }
            else
            {
                // A2 and B2 come only from the 6-parameter (affine) fit.
                result.Rechts = B0 + A2 * quelle.Hoch + B2 * quelle.Rechts;
                result.Hoch = A0 + A1 * quelle.Hoch + B1 * quelle.Rechts;
            }
            return result;
        }
    }
}
