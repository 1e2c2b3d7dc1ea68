/*
 * Collects pass points from the registry's survey points, fits a Helmert transformation from them,
 * shows the fit's statistics in a dialog and keeps the parameters only if the dialog returns OK.
 * DoIt drives the whole path. Transformationsparameter changes only on OK: after a cancel it keeps
 * its earlier value, which is null before any confirmed run.
 */
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Fits a Helmert transformation (4 parameters) from the survey points located both in the
    /// standard system (source) and in the other system (target), shows the result and keeps the
    /// parameters when the user chooses "Transformieren".
    /// </summary>
    public sealed class TransformationsparameterRechner : ITransformationsparameterRechner
    {
        private readonly IDXFAusgabeOptionen Config;
        private readonly IAX_Bestandsdatenauszug Bestand;

        public TransformationsparameterRechner(IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            Config = config;
            Bestand = bestand;
        }

        public ITransformationsparameter Transformationsparameter { get; private set; }

        public void DoIt()
        {
            Helmerttransformation helmert = new Helmerttransformation();
            helmert.FaktorRestklaffenverteilung = Config.FaktorRestklaffenverteilung;
            // Both variables refer to the same object: the interface is used for fitting and the
            // concrete type for Transformationsparameter.
            IHelmerttransformation transformation = helmert;
            foreach (IAX_Punkte punkt in Bestand.Vermessungspunkte.Values)
            {
                // SetzeErstenPunktort moves AktuellerPunktort, so the source coordinates are
                // copied into a SimplePoint before the second call switches it. A point located
                // only in the standard system yields no pass point.
                if (!punkt.SetzeErstenPunktort(Config.StandardKoordinatenSystem))
                    continue;
                ISimplePoint quelle = new SimplePoint(punkt.AktuellerPunktort.RechtsFix, punkt.AktuellerPunktort.HochFix);
                if (punkt.SetzeErstenPunktort(Config.AnderesSystem))
                    transformation.AddPasspunkte(quelle, new SimplePoint(punkt.AktuellerPunktort.RechtsFix, punkt.AktuellerPunktort.HochFix));
            }
            double kurtosis = transformation.ErmittleTransformationsparameter(4);
            using (AnzeigeDerTransformationsparameter anzeige = new AnzeigeDerTransformationsparameter())
            {
                anzeige.AnzahlDerPasspunkte = transformation.ZahlDerPasspunkte;
                anzeige.MaximaleRestklaffeRechts = transformation.MaxRestklaffeRechts;
                anzeige.MaximaleRestklaffeHoch = transformation.MaxRestklaffeHoch;
                anzeige.Maßstab = transformation.Maßstab;
                anzeige.Maßstab2 = transformation.Maßstab2;
                anzeige.Kurtosis = kurtosis;
                if (anzeige.ShowDialog() == DialogResult.OK)
                {
                    // Kurtosis is stored in the kept parameters only when the user confirms.
                    helmert.Transformationsparameter.Kurtosis = kurtosis;
                    Transformationsparameter = helmert.Transformationsparameter;
                }
            }
        }
    }
}
