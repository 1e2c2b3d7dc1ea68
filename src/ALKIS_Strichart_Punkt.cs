/// <summary>
/// Has no fields or behaviour, so an instance conveys only its type.
/// </summary>
public sealed class ALKIS_Strichart_Punkt
{
    public ALKIS_Strichart_Punkt()
    {
    }
}
