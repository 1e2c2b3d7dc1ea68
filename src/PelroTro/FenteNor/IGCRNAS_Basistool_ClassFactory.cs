/*
 * Creates the tool objects behind their interfaces. Most builders take the shell mediator, the
 * output options and the bestand. The two readers take only the mediator and the options, and the
 * log file and the end dialog take no arguments.
 */
namespace PelroTro.FenteNor
{
    public interface IGCRNAS_Basistool_ClassFactory
    {
        IGrundrissSchreiber MakeGrundrissSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);
        IAlleSignaturenErzeuger MakeAlleSignaturenErzeuger(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);
        IPunktealsTextdateiSchreiber MakePunktealsTextdateiSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);
        ITransformationsparameterRechner MakeTransformationsparameterRechner(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);
        IAboutGCRALKISBasisToolShower MakeAboutGCRALKISBasisToolShower(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);
        /// <summary>
        /// Uses the same parameter types as the other three-argument builders, but the mediator
        /// parameter is spelled Meudiator, which matters only to callers that use named arguments.
        /// </summary>
        IEigentümerVerzeichnisSchreiber MakeEigentümerVerzeichnisSchreiber(IShellMediator Meudiator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);
        ILogFile MakeLogFile();

        ILeseNAS MakeLeseNAS(IShellMediator mediator, IDXFAusgabeOptionen config);
        ILeseDXF MakeLeseDXF(IShellMediator mediator, IDXFAusgabeOptionen config);
        IDXF_Ausgabe_Beendet MakeDXF_Ausgabe_Beendet();
    }
}
