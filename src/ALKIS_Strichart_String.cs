/// <summary>
/// Carries one TextDefinition string, which stays null if the parameterless constructor is used.
/// </summary>
public sealed class ALKIS_Strichart_String
{
    public string TextDefinition;

    public ALKIS_Strichart_String()
    {
    }

    public ALKIS_Strichart_String(string textdefinition)
    {
        TextDefinition = textdefinition;
    }
}
