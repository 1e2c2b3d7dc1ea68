/// <summary>
/// Holds three mutable double coordinates, Rechts, Hoch and Hoehe, each zero by default.
/// </summary>
public sealed class ALKIS_Signatur_Koordinatenpaar
{
    public double Rechts = 0;
    public double Hoch = 0;
    public double Hoehe = 0;
}
