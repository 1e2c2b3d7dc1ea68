/*
 * A catalogue entry with a settable key and name and a read-only list.
 */
namespace PelroTro.FenteNor
{
    public interface IAX_Katalogeintrag 
    {
        string GesamtSchlüssel { get;set; }
        string Name {get;set;}
        IListeFM_NAS_SchlüsselWerte AdministrativeFunktion {get;}
    }
}
