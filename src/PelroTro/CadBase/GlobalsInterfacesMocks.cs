namespace PelroTro.CadBase
{
    /// <summary>
    /// The static constructor is empty, so type initialisation has no side effects.
    /// </summary>
    public static class GlobalsInterfacesMocks
    {
        static GlobalsInterfacesMocks()
        {
        }
    }
}
