/*
 * Windows Forms About and licence dialog, together with a small class that shows it. The
 * constructor stores the view model and attaches handlers for Load and the four buttons. On Load
 * the version label is set, the view model's pre-binding step runs, the controls are bound, and
 * then the post-binding step runs. The licence text boxes are not bound: they are filled once from
 * the licence data, and OK copies them back before the licence is tested. Cancel ends the whole
 * application rather than just the dialog.
 */
using System;
using System.Windows.Forms;
using PelroTro.FenteNor.ViewModels;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Code-behind of the About dialog, bound to AboutMelreRaViewModel. On load the licence file is
    /// read, the controls are bound and the licence is tested.
    /// </summary>
    public sealed class AboutGCRALKISBasistool : AboutGCRALKISBasistool_Form
    {
        private readonly AboutMelreRaViewModel ViewModel;

        public AboutGCRALKISBasistool(AboutMelreRaViewModel viewmodel)
        {
            ViewModel = viewmodel;
            this.Load += new EventHandler(this.AboutLoad);
            this.obtnNeueingabe.Click += new EventHandler(this.btnNeueingabeClick);
            this.obtnOK.Click += new EventHandler(this.btnOKClick);
            this.obtnCancel.Click += new EventHandler(this.btnCancelClick);
            this.obtnCheckForUpdates.Click += new EventHandler(this.btnCheckForUpdatesClick);
        }

        private void AboutLoad(object sender, EventArgs e)
        {
            // The label value is set before the bindings are made, so the bound label shows it as
            // soon as it is bound.
            ViewModel.VersionNrLabel = "V " + GCRNASApplication.GCRNAS_Versionsnr;
            ViewModel.DoOnLoadPreBinding();
            // Binding comes between the two hooks. Values set in DoOnLoadPreBinding appear when
            // the controls are bound, and DoOnLoadPostBinding runs against controls that are
            // already bound.
            SetzeBindings();
            ViewModel.DoOnLoadPostBinding();
        }

        private void SetzeBindings()
        {
            // Each binding links a control property to a view model property through its name as a
            // string. A misspelt name is not caught at compile time; Windows Forms throws
            // ArgumentException when the binding is added.
            olblGCRALKIS.DataBindings.Add("Text", ViewModel, "ÜberschriftLabel");
            olblVersionsnr.DataBindings.Add("Text", ViewModel, "VersionNrLabel");
            olblCopyright.DataBindings.Add("Text", ViewModel, "CopyrightLabel");
            olblRegistriertFuer.DataBindings.Add("Text", ViewModel, "RegistriertFürLabel");
            olblKaufdatum.DataBindings.Add("Text", ViewModel, "BeginnDerLizenzperiodeLabel");
            olblEndeDatum.DataBindings.Add("Text", ViewModel, "EndeDerUpdateperiodeLabel");
            olblRegistrierSchluessel.DataBindings.Add("Text", ViewModel, "LizenzSchlüsselLabel");
            obtnNeueingabe.DataBindings.Add("Text", ViewModel, "NeueingabeLizenzLabel");
            obtnCheckForUpdates.DataBindings.Add("Text", ViewModel, "UpdateLabel");
            obtnOK.DataBindings.Add("Text", ViewModel, "OkDemoLabel");
            obtnCancel.DataBindings.Add("Text", ViewModel, "AbbruchLabel");
            olblDXF.DataBindings.Add("Text", ViewModel, "DXFCopyrightLabel");
            olblDXF1.DataBindings.Add("Text", ViewModel, "ALKISCopyrightLabel");
            olblDXF2.DataBindings.Add("Text", ViewModel, "AdVErklärungLabel");
            otbEnde.DataBindings.Add("Text", ViewModel, "EndeDerUpdateperiode");
            oLinkLabelHP.DataBindings.Add("Text", ViewModel, "LinkLabelHPText");
            oLinkLabelHP.DataBindings.Add("Visible", ViewModel, "LinkLabelHPVisible");
            obtnCheckForUpdates.DataBindings.Add("Visible", ViewModel, "CheckForUpdatesVisible");
            obtnOK.DataBindings.Add("Enabled", ViewModel, "OKEnabled");
            otbRegistriertFuer.DataBindings.Add("Enabled", ViewModel, "RegistriertFuerEnabled");
            otbLizenzschluessel.DataBindings.Add("Enabled", ViewModel, "LizenzschluesselEnabled");
            otbLizenzschluessel.DataBindings.Add("Visible", ViewModel, "LizenzschluesselVisible");
            olblRegistrierSchluessel.DataBindings.Add("Visible", ViewModel, "RegistrierSchluesselVisible");
            otbTag.DataBindings.Add("Enabled", ViewModel, "TagEnabled");
            otbMonat.DataBindings.Add("Enabled", ViewModel, "MonatEnabled");
            otbJahr.DataBindings.Add("Enabled", ViewModel, "JahrEnabled");
            // This call comes after every binding has been added.
            HostBindings.FolgeÄnderungen(this, ViewModel);

            // The licence fields are copied by hand: the year of the default purchase date
            // ("  .  .   ", 9 characters) cannot be read through LizenzDatei.Jahr.
            string kaufdatum = (ViewModel.LD.Kaufdatum ?? "").PadRight(10);
            // These text boxes are filled once here; later changes to LD do not reach them, and
            // edits reach LD only through the OK button.
            otbRegistriertFuer.Text = ViewModel.LD.LizensiertFür;
            otbLizenzschluessel.Text = ViewModel.LD.LizenzSchlüssel;
            // PadRight(10) makes the string at least ten characters long, so all three substrings
            // stay in range. For "12.03.2020" the boxes get 12, 03 and 2020; a null Kaufdatum
            // becomes ten spaces and fills all three boxes with spaces.
            otbTag.Text = kaufdatum.Substring(0, 2);
            otbMonat.Text = kaufdatum.Substring(3, 2);
            otbJahr.Text = kaufdatum.Substring(6, 4);
        }

        private void btnNeueingabeClick(object sender, EventArgs e)
        {
            ViewModel.EnableLizenzfelder();
        }

        /// <summary>
        /// Stores the entered licence, tests it and goes on (licensed or DEMO).
        /// </summary>
        private void btnOKClick(object sender, EventArgs e)
        {
            // The entered values go into LD first, so that OKClicked and TestLizenz work on what
            // the user typed.
            ViewModel.LD.LizensiertFür = otbRegistriertFuer.Text;
            ViewModel.LD.LizenzSchlüssel = otbLizenzschluessel.Text;
            ViewModel.LD.Tag = otbTag.Text;
            ViewModel.LD.Monat = otbMonat.Text;
            ViewModel.LD.Jahr = otbJahr.Text;
            ViewModel.OKClicked();
            ViewModel.TestLizenz();
            // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// "Brechen Sie die Programausführung ab."
        /// </summary>
        private void btnCancelClick(object sender, EventArgs e)
        {
            // Application.Exit ends the whole application, not only this dialog.
            Application.Exit();
        }

        private void btnCheckForUpdatesClick(object sender, EventArgs e)
        {
            ViewModel.CheckForUpdates();
        }
    }

    /// <summary>
    /// Shows the About dialog modally; the licence test runs while it loads.
    /// </summary>
    public sealed class AboutGCRALKISBasisToolShower : IAboutGCRALKISBasisToolShower
    {
        public void DoIt()
        {
            // Each call builds a new view model, and the using block disposes the form after
            // ShowDialog returns, because a form shown modally is not disposed when it closes.
            using (AboutGCRALKISBasistool about = new AboutGCRALKISBasistool(new AboutMelreRaViewModel()))
            {
                // ShowDialog blocks until the dialog closes, through OK or by other means.
                about.ShowDialog();
            }
        }
    }
}
