/*
 * Builds the tool's commands, dialogs, readers and log behind their interfaces, so callers never
 * name the concrete classes. Every Make method returns a new instance on each call. Most methods
 * take the same mediator, options and registry, but each constructor receives only the ones it
 * needs, and some arguments are not used at all.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Creates the commands and dialogs of the tool.
    /// </summary>
    public sealed class GCRNAS_Basistool_ClassFactory : IGCRNAS_Basistool_ClassFactory
    {
        public IGrundrissSchreiber MakeGrundrissSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            return new GrundrissSchreiber(mediator, config, bestand);
        }

        public IAlleSignaturenErzeuger MakeAlleSignaturenErzeuger(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            return new AlleSignaturenErzeuger(mediator, config, bestand);
        }

        public IPunktealsTextdateiSchreiber MakePunktealsTextdateiSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            return new PunktealsTextdateiSchreiber(mediator, config, bestand);
        }

        public ITransformationsparameterRechner MakeTransformationsparameterRechner(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            // The mediator is not passed on; the calculator gets only the options and the
            // registry.
            return new TransformationsparameterRechner(config, bestand);
        }

        public IAboutGCRALKISBasisToolShower MakeAboutGCRALKISBasisToolShower(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            // The about dialog takes none of the arguments.
            return new AboutGCRALKISBasisToolShower();
        }

        public IEigentümerVerzeichnisSchreiber MakeEigentümerVerzeichnisSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            return new EigentümerVerzeichnisSchreiber(mediator, config, bestand);
        }

        public ILogFile MakeLogFile()
        {
            return new LogFile();
        }

        public ILeseNAS MakeLeseNAS(IShellMediator mediator, IDXFAusgabeOptionen config)
        {
            // The reader gets only the options, which hold the read filter settings; the registry
            // to fill is passed later to Lese.
            return new LeseNAS(config);
        }

        public ILeseDXF MakeLeseDXF(IShellMediator mediator, IDXFAusgabeOptionen config)
        {
            // Only the options go to the DXF reader, because the polygons it reads are stored
            // there.
            return new LeseDXF(config);
        }

        /// <summary>
        /// The dialog closes itself after three seconds.
        /// </summary>
        public IDXF_Ausgabe_Beendet MakeDXF_Ausgabe_Beendet()
        {
            // The title and message are fixed, and a new dialog is built on each call.
            return new DXF_Ausgabe_BeendetDialog("DXF Ausgabe", "Die Ausgabe ist beendet.", 3000);
        }
    }
}
