/// <summary>
/// Carries one Abstand value, and the parameterless constructor leaves it at zero.
/// </summary>
public sealed class ALKIS_Strichart_Strich
{
    public double Abstand;

    public ALKIS_Strichart_Strich()
    {
    }

    public ALKIS_Strichart_Strich(double abstand)
    {
        Abstand = abstand;
    }
}
