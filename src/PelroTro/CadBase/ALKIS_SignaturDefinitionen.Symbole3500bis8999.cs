using PelroTro.FenteNor;

namespace PelroTro.CadBase
{
    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        /// <summary>
        /// Symbole 3500 bis 8999, soweit sie hier beschrieben sind: 3601. Die übrigen Nummern
        /// dieses Bereiches fehlen; der BlockAusSignaturErzeuger setzt für sie seinen Ersatzblock.
        /// </summary>
        private void ErzeugeSysmbole3500bis8999()
        {
            SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;

            #region 3601
            // Offener Bogen (Radius 60) um den Bezugspunkt, wie der Bogen in 3456 Wald, ohne Füllung.
            ALKIS_Symbolsignatur _Symbol = new ALKIS_Symbolsignatur("3601", "Gebüsch, Graben, Hecke, Knick");
            _Symbol.Darstellungsprioritaet = 270;
            _Symbol.Bezugspunkt = "0 0";
            ALKIS_Signatur_Flächenelement _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -60 -60; -60 60; 60 60; 60 -60; start 227,5 end 172,5 style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            _FlEl.RandlinieBreite = 25;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);
            #endregion
        }
    }
}
