using System.IO;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// The read driver: sets up the shared read filter from the options, reads every stream of the
    /// files (plain, zipped, gzipped) once per filter pass, then finishes the registry.
    /// </summary>
    public sealed class LeseNAS : ILeseNAS
    {
        private readonly IDXFAusgabeOptionen Config;

        public LeseNAS(IDXFAusgabeOptionen config)
        {
            Config = config;
        }

        void ILeseNAS.Lese(string[] files, IAX_Bestandsdatenauszug bestand)
        {
            IBestandEinleseFilter filter = AX_Bestandsdatenauszug.GetReadFilter();
            SetzeFilter(filter);

            StreamProvider streamProvider = new StreamProvider(files);
            streamProvider.DoIt();
            filter.SetFirstPath();
            do
            {
                foreach (StreamDescription stream in streamProvider)
                {
                    Config.StatusLabel1 = "Lese " + stream.FileName;
                    using (StreamReader streamReader = new StreamReader(stream.Stream))
                    {
                        FMXmlReader reader = FMXmlReader.CreateReader(streamReader);
                        // LeseBestand expects the reader on the root element.
                        reader.MoveToContent();
                        bestand.LeseBestand(reader, stream.FileName);
                    }
                }
            } while (filter.SetNextPath());
            bestand.AbschlussAktion();
            Config.StatusLabel1 = "";
            Config.StatusLabel2 = "";
        }

        /// <summary>
        /// The window takes Links/Unten/Breite/Höhe, the polygon the options' boundary; by content
        /// only the chosen groups are read, else all object types.
        /// </summary>
        private void SetzeFilter(IBestandEinleseFilter filter)
        {
            filter.ResetAll();
            filter.IsActive = Config.MitEinlesefilter;
            if (!Config.MitEinlesefilter)
                return;
            if (Config.MitEinleseFilterNachInhalt)
            {
                // The group setters read WithPoints, so it comes first.
                filter.WithPoints = Config.Vermessungspunkte;
                filter.Gruppe1_Flurstuecke = Config.Gruppe1_Flurstuecke;
                filter.Gruppe2_Eigentümerangaben = Config.Gruppe2_Eigentümerangaben;
                filter.Gruppe3_Gebaeude = Config.Gruppe3_Gebaeude;
                filter.Gruppe4_TatsNutzungen = Config.Gruppe4_TatsNutzungen;
                filter.Gruppe5_Bauwerke = Config.Gruppe5_Bauwerke;
                filter.Gruppe6_Relief = Config.Gruppe6_Relief;
                filter.Gruppe7_GesFestlegungen = Config.Gruppe7_GesFestlegungen;
                filter.Gruppe9_Migrationsobjekte = Config.Gruppe9_Migrationsobjekte;
            }
            else
            {
                filter.SetAllObjekts();
            }
            if (Config.MitEinleseFilterFenster)
                filter.BoundingBox = new SimpleBoundingBox(Config.Links, Config.Breite, Config.Unten, Config.Höhe);
            // Set after the window, whose setter replaces the clip polygon by the window's ring.
            if (Config.MitEinleseFilterPolygon && Config.GetUmring() != null)
                filter.ClipPolygon = Config.GetUmring();
        }
    }
}
