/// <summary>
/// Carries one Abstand value, and the parameterless constructor leaves it at zero.
/// </summary>
public sealed class ALKIS_Strichart_Lücke
{
    public double Abstand;

    public ALKIS_Strichart_Lücke()
    {
    }

    public ALKIS_Strichart_Lücke(double abstand)
    {
        Abstand = abstand;
    }
}
