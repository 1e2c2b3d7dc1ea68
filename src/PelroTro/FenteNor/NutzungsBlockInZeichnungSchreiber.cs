/*
 * Inserts a block named "Nutzungsart" into model space at a given start point and attaches
 * attributes for a land-use object's id and its NRW and Sachsen key and description values.
 * Schreibe casts the object and switches to the insert layer. It reads the current text height and
 * then, unless the configured AutoCAD version is 12, inserts the block and calls the attribute
 * steps in a fixed order. Each step activates its own layer, sets its flags and optional signature
 * colours, and then adds one or two attributes. The steps share BasisLayer, oBlock, Fls and
 * BeschriftungsHöhe, which Schreibe sets first, so the private methods only work when called
 * through Schreibe.
 */
using PelroTro.CadBase;
using System.Windows.Forms;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// So wie BlockInZeichnungSchreiber, this Klasse schreibt eine Beschriftung in Form eines Blocks in die Zeichnung 
    /// </summary>
    public sealed class NutzungsBlockInZeichnungSchreiber
    {
        private Ifm_ac_Zeichnung Zeichnung;
        private string _BeschriftungsText;
        private IAA_Objekt AA_O;
        private string BasisLayer;
        private IDXFAusgabeOptionen Config;

        private IFM_AC_Triple StartPoint;
        private double Maßstab;

        private IALKIS_SchriftSignatur SchriftSignaturDefinition;
        private IAP_PTO Pto;

        private Ausgabethema Thema;

        private Ifm_ac_AttributeReference oAttrib;
        private IFM_AC_BlockReference oBlock;
        private IAX_TatsaechlicheNutzung Fls;

        private double BeschriftungsHöhe;
        /// <summary>
        /// Vertical offset of the next attribute inside the block, reset to a fixed value by each
        /// step before a key attribute and lowered for the description below it.
        /// </summary>
        private double BeschriftungsPosition;


        /// <summary>
        /// Only stores the arguments without checking them, so a null drawing, object or config
        /// fails later in Schreibe rather than here.
        /// </summary>
        public NutzungsBlockInZeichnungSchreiber(Ifm_ac_Zeichnung zeichnung, string beschriftungstext, IAA_Objekt aa_o, IDXFAusgabeOptionen config, IFM_AC_Triple startpoint, double maßstab, IALKIS_SchriftSignatur schriftsignaturdefinition, IAP_PTO pto, Ausgabethema thema)
        {
            this.Zeichnung = zeichnung;
            this._BeschriftungsText = beschriftungstext;
            this.AA_O = aa_o;
            this.Config = config;

            this.StartPoint = startpoint;
            this.Maßstab = maßstab;
            this.SchriftSignaturDefinition = schriftsignaturdefinition;
            this.Pto = pto;
            this.Thema = thema;
        }


        /// <summary>
        /// Gets the beschriftungs text.
        /// </summary>
        /// <value>Der Beschriftungs text.</value>
        public string BeschriftungsText
        {
            get { return _BeschriftungsText; }
        }

        /// <summary>
        /// schreibt a block block with Att and return true if lukky.
        /// </summary>
        /// <returns></returns>
        public bool Schreibe()
        {
            bool RC = false;
            // The cast throws InvalidCastException when the object is not an
            // IAX_TatsaechlicheNutzung, before any layer is touched.
            Fls = (IAX_TatsaechlicheNutzung)AA_O;

            BasisLayer = "40_Nutzungsart";

            // When the insert layer cannot be activated, its colour is not set and the layer
            // active before the call stays active.
            if (Zeichnung.SetActiveLayer(BasisLayer + "_Insert"))
            {
                Zeichnung.ActiveLayer.Color = 7;
            }
            // The text height drives the line spacing between a key attribute and its description,
            // so it must be read before the attribute steps run.
            BeschriftungsHöhe = Zeichnung.ActiveTextStyle.Height;

            // This name is read after the switch to the insert layer, so it is the layer restored
            // at the end.
            string O_Layer = Zeichnung.ActiveLayer.Name;

            // For version 12 nothing is inserted and the method returns false; every other version
            // writes the block and returns true.
            if (Config.AutoCADVersion != 12)
            {
                SchreibeFürModernesAutocad();
                RC = true;
            }

            // Without this the last attribute layer, the Sachsen description layer, would stay
            // active for later drawing calls.
            Zeichnung.SetActiveLayer(O_Layer); //muss

            return RC;
        }


        private void SchreibeFürModernesAutocad()
        {

            SchreibeNutzungsBlock();
        }

        private void SchreibeNutzungsBlock()
        {
            string BlockName;
            BlockName = "Nutzungsart";

            Zeichnung.AddBlockDef(BlockName);

            // The same scale is passed for all three axes, so the block is scaled evenly.
            oBlock = Zeichnung.ModelSpace.InsertBlock(StartPoint, BlockName, Maßstab, Maßstab, Maßstab, 0.0);
            oBlock.DarstellungsPriorität = 999;

            SchreibeNutzungsartId();
            SchreibeNrw();
            SchreibeSN();


        }

        private void SchreibeNutzungsartId()
        {
            // The freeze and no-plot settings apply only when this layer was activated; otherwise
            // the signature colours below go to whatever layer is active.
            if (Zeichnung.SetActiveLayer(BasisLayer + "_ID_Attrib"))
            {
                Zeichnung.ActiveLayer.Color = 7;
                Zeichnung.ActiveLayer.Freeze = true;
                Zeichnung.ActiveLayer.Plottable = false;
            }
            
            // Without a font signature the layer keeps colour 7; with one, its colour overrides
            // the 7 set above.
            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }

            BeschriftungsPosition = .7;
            // The Id sits highest at 0.7, above the NRW key at 0.5 and the Sachsen key at 0.3, all
            // at horizontal offset 0.5.
            oAttrib = oBlock.AddAttrib(Fls.id, .5, BeschriftungsPosition, 0.0, "Id");
        }
        
        /// <summary>
        /// Schreibe alle nrw attribut daten to layer.
        /// </summary>
        private void SchreibeNrw()
        {
            // The return value is ignored here, so if the switch fails the following settings
            // change the currently active layer.
            Zeichnung.SetActiveLayer(BasisLayer + "_NRWSchlüssel_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            Zeichnung.ActiveLayer.LayerOn = true;
            Zeichnung.ActiveLayer.Plottable = true;

            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }

            BeschriftungsPosition = .5;
            oBlock.AddAttrib(Fls.NutzungsartNRWSchlüssel, .5, BeschriftungsPosition, 0.0, "NRWSchlüssel");

            

            Zeichnung.SetActiveLayer(BasisLayer + "_NRWBeschreibung_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            Zeichnung.ActiveLayer.LayerOn = true;
            Zeichnung.ActiveLayer.Plottable = false;

            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }

            // The description goes 1.2 text heights below the key; with a height of 0.1 that is
            // 0.5 - 0.12 = 0.38.
            BeschriftungsPosition -= BeschriftungsHöhe * 1.2;
            oBlock.AddAttrib(Fls.NutzungsartNRWBeschreibung, .5, BeschriftungsPosition, 0.0, "NRWBeschreibung");



        }

        /// <summary>
        /// Schreibe alle Sachsen attribut daten to layer.
        /// </summary>
        private void SchreibeSN()
        {
            // Unlike the NRW key layer, this layer is frozen, although it stays plottable.
            Zeichnung.SetActiveLayer(BasisLayer + "_SachsenSchlüssel_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            Zeichnung.ActiveLayer.Freeze = true;
            Zeichnung.ActiveLayer.Plottable = true;

            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }

            BeschriftungsPosition = .3;
            oBlock.AddAttrib(Fls.NutzungsartSNSchlüssel, .5, BeschriftungsPosition, 0.0, "SNSchlüssel");



            Zeichnung.SetActiveLayer(BasisLayer + "_SachsenBeschreibung_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            Zeichnung.ActiveLayer.Freeze = true;
            Zeichnung.ActiveLayer.Plottable = false;

            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }

            // With a text height of 0.1 this gives 0.3 - 0.12 = 0.18, so the description sits
            // below the Sachsen key.
            BeschriftungsPosition -= BeschriftungsHöhe * 1.2;
            oBlock.AddAttrib(Fls.NutzungsartNRWBeschreibung, .5,BeschriftungsPosition, 0.0, "SNBeschreibung");


        }
    }
}
