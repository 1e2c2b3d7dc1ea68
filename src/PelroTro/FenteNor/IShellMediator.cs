using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Runs the jobs of the main window and of batch mode.
    /// </summary>
    public interface IShellMediator
    {
        /// <summary>
        /// Title of the window; read anew each time, as the licence test changes name and licensee.
        /// </summary>
        string ProduktName { get; }
        IEnumerable<string> MaßstabListe { get; }

        void DoShowAboutGCRALKISBasisTool();
        void DoAuswahlBestandsdatenGUI();
        void DoAuswahlBestandsdatenGUI(string[] files);
        void DoLeseDXF();
        void DoRechneTransformationsparameter();
        void DoSchreibeRaus();
        void DoBatch();
        void Close();

        /// <summary>
        /// Output file name for an extension such as ".csv": DateiNameOhneEndung + endung with
        /// VorgabeDateinamen, else asked with a save dialog; null when the user cancels.
        /// </summary>
        string HoleDateiName(string endung, string filter);
    }

    /// <summary>
    /// What the mediator needs of the main window.
    /// </summary>
    public interface IShellMediatorGUI
    {
        void HoleConfig(IDXFAusgabeOptionen viewmodel);
        void SetzeBindings(IDXFAusgabeOptionen viewmodel);
        void FülleObjektBaum(IObjektMenge objektmenge);
        void FülleKoordinatenSysteme(List<string> liste);
        void FülleModelle(List<string> liste);
        void LeseXmlInitProgressBar(object sender, LeseXmlInitProgressBarEventArgs e);
        void LeseXmlUpdateProgressBar(object sender, LeseXmlInitProgressBarEventArgs e);
        void SetUseWaitCursor(bool usewaitcursor);
    }
}
