/*
 * Drawing implementing Ifm_ac_Zeichnung that keeps only two pieces of state: ActiveLayer, set to a
 * new Layer in the constructor, and the auto-property ActiveLineType. AddBlockDef returns a fresh
 * BlockDef on each call, while the other factories, lookups and collections return null, 0 or
 * false, and the void methods do nothing. Every member is virtual, so a subclass can replace
 * single members while keeping the rest. Nothing in this class raises the declared events.
 */
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
    public class ZeichnungMock : Ifm_ac_Zeichnung
    {
        /// <summary>
        /// Seeds ActiveLayer so it is never null unless a caller assigns null; reading
        /// ActiveLayer.Name right away gives "HAllo".
        /// </summary>
        public ZeichnungMock()
        {
            this.ActiveLayer = new Layer();
        }
        public virtual event DXF_Write_StringEventHandler DxfTeilString;

        public virtual event DxfWriteProgressBarEventHandler DxfWriteProgressBar;

        public virtual event MessagesEventHandler FehlermeldungMessage;

        public virtual event MessagesEventHandler AusgegebeneLayerMessage;

        public virtual event MessagesEventHandler AusgegebeneBlöckeMessage;

        public virtual event MessagesEventHandler ErzeugteDXFDateiMessage;

        /// <summary>
        /// Neither message method raises its event; the text is dropped.
        /// </summary>
        public virtual void OnAusgegebeneBlöckeMessage(string Message) {return;}

        public virtual void OnAusgegebeneLayerMessage(string Message) {return;}

        /// <summary>
        /// BlockName is ignored, so two calls with the same name return two distinct BlockDef
        /// objects.
        /// </summary>
        public virtual Ifm_ac_Block AddBlockDef(string BlockName)
        {
            return new BlockDef();
        }

        public virtual void AddAppId(string ID)
        {
            return;
        }

        public virtual void AddMultiLineAttributeToBlockDefinition(IFM_AC_BlockReference Block, Ifm_ac_MultiLineAttributeReference Attrib)
        {
            return;
        }

        /// <summary>
        /// Unlike AddBlockDef, this returns null, so callers must check the result before use.
        /// </summary>
        public virtual Ifm_ac_Block AddDefaultBlockDef(string BlockName)
        {
            return null;
        }

        /// <summary>
        /// No handle is generated; the result is null.
        /// </summary>
        public virtual string DXF_Hand()
        {
            return null;
        }

        public virtual void AddAttributeToBlockDefinition(IFM_AC_BlockReference Block, Ifm_ac_AttributeReference Attrib)
        {
            return;
        }

        public virtual event MessagesEventHandler RemoveErzeugteDXFDateiMessage;
        /// <summary>
        /// The message is dropped and FehlermeldungMessage is not raised.
        /// </summary>
        public virtual void OnFehlermeldungMessageOnce(string Message)
        {
            return ;
        }

        /// <summary>
        /// Returns false for any name and leaves ActiveLayer unchanged; only the ActiveLayer setter
        /// replaces the layer.
        /// </summary>
        public virtual bool SetActiveLayer(string Name)
        {
            return false;
        }

        public virtual bool SetActiveLineType(string Name)
        {
            return false;
        }

        public virtual Ifm_ac_TextStyle SetActiveTextStyle(string Name)
        {
            return null;
        }

        /// <summary>
        /// Backing field for ActiveLayer; it holds the Layer from the constructor until a new value
        /// is assigned.
        /// </summary>
        Ifm_ac_Layer _ActiveLayer;

        public virtual Ifm_ac_Layer ActiveLayer 
        { get { return _ActiveLayer; } 
          set { _ActiveLayer = value; }
        }

        /// <summary>
        /// Starts as null and returns whatever was last assigned.
        /// </summary>
        public virtual IFM_AC_LType ActiveLineType { get; set; }

        public virtual IFM_AC_Limiten Limiten
        {
            get { return null; }
        }

        public virtual Ifm_ac_LayersCollection Layers
        {
            get { return null; }
        }

        public virtual string Handle { get { return null; } set { return; } }

        public virtual IFM_AC_ObjectsCollection ObjectsCollection { get { return null; } set { return; } }

        /// <summary>
        /// Always reports true.
        /// </summary>
        public virtual bool NewBlock
        {
            get { return true; }
        }

        public virtual bool Simple { get { return false; } set { return; } }

        public virtual int DECI_K1 { get { return 0; } set { return; } }

        /// <summary>
        /// Fixed at 2010: the expected DXF text in the style tests is built with the 2010 group
        /// layout.
        /// </summary>
        public virtual int AcadVersion
        {
            get { return 2010; }
        }

        public virtual Ifm_ac_TextStylesCollection TextStyles
        {
            get { return null; }
        }

        public virtual Ifm_ac_TextStyle ActiveTextStyle
        {
            get { return null; }
        }

        public virtual void SetAngleUnit(WinkelEinheit Unit)
        {
            return;
        }

        /// <summary>
        /// Both angle conversions return 0.0 for any input; for example, 180 maps to 0.0, not to
        /// pi.
        /// </summary>
        public virtual double Unit2Radian(double Angle)
        {
            return 0.0;
        }

        public virtual double Radian2Unit(double radian)
        {
            return 0.0;
        }

        /// <summary>
        /// No file is written by either export method, and both return null instead of a DXFResult.
        /// </summary>
        public virtual DXFResult Dxf2FileInEineDatei(string DateiName)
        {
            return null;
        }

        public virtual DXFResult Dxf2FileAufgeteiltNachDarstellungspriorität(string DateiName)
        {
            return null;
        }

        public virtual IFM_AC_VPort ActiveVPort
        {
            get { return null; }
        }

        public virtual IFM_AC_Block_Records_Collection BlockRecords
        {
            get { return null; }
        }

        

        /// <summary>
        /// ModelSpace and PaperSpace are null, so entities cannot be added through them.
        /// </summary>
        public virtual Ifm_ac_Block ModelSpace
        {
            get { return null; }
        }

        public virtual Ifm_ac_Block PaperSpace
        {
            get { return null; }
        }

        /// <summary>
        /// The setter discards the value, so this reads null.
        /// </summary>
        public virtual string LastSavedBy { get { return null; } set { return; } }

        public virtual IFM_AC_LType_Collection LineTypes
        {
            get { return null; }
        }
    }
}
