/*
 * Implements Ifm_ac_Zeichnung with members that do no work. Every method returns null, 0 or false
 * or does nothing, and every property getter returns null, 0, false or, for AcadVersion, 2010.
 * Setters discard their value. The only state is the event handler lists, kept in static delegate
 * fields so that subscriptions made through any instance land in the same lists and persist until
 * removed. All seven event accessors serialize changes through one shared static lock, and nothing
 * in this class raises the events.
 */
namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ZeichnungMock : Ifm_ac_Zeichnung
	{
        /// <summary>
        /// One lock guards all seven handler lists. Delegate += and -= read, combine and write
        /// back, so without the lock two concurrent subscriptions could lose one of them.
        /// </summary>
        private static readonly object _EventLock = new object();

        /// <summary>
        /// Being static, these lists are shared by every ZeichnungMock and outlive any single
        /// instance, so a subscriber that never unsubscribes stays attached.
        /// </summary>
        internal static DXF_Write_StringEventHandler _DxfTeilString;
        internal static DxfWriteProgressBarEventHandler _DxfWriteProgressBar;
        internal static MessagesEventHandler _FehlermeldungMessage;
        internal static MessagesEventHandler _AusgegebeneLayerMessage;
        internal static MessagesEventHandler _AusgegebeneBlöckeMessage;
        internal static MessagesEventHandler _ErzeugteDXFDateiMessage;
        internal static MessagesEventHandler _RemoveErzeugteDXFDateiMessage;

		#region Functions

		/// <summary>
		/// Members are implemented explicitly, so they are reachable only through an
		/// Ifm_ac_Zeichnung reference, not through a ZeichnungMock variable.
		/// </summary>
		Ifm_ac_Block Ifm_ac_Zeichnung.AddBlockDef(string blockname)
		{
			return null;
		}

		void Ifm_ac_Zeichnung.AddAppId(string ID)
		{
		}

		void Ifm_ac_Zeichnung.AddAttributeToBlockDefinition(IFM_AC_BlockReference block, Ifm_ac_AttributeReference attrib)
		{
		}

		void Ifm_ac_Zeichnung.AddMultiLineAttributeToBlockDefinition(IFM_AC_BlockReference block, Ifm_ac_MultiLineAttributeReference attrib)
		{
		}

		/// <summary>
		/// Returns null rather than a handle string, so callers that build handles through this
		/// document receive null.
		/// </summary>
		string Ifm_ac_Zeichnung.DXF_Hand()
		{
			return null;
		}

		DXFResult Ifm_ac_Zeichnung.Dxf2FileAufgeteiltNachDarstellungspriorität(string dateiname)
		{
			return null;
		}

		DXFResult Ifm_ac_Zeichnung.Dxf2FileInEineDatei(string dateiname)
		{
			return null;
		}

		void Ifm_ac_Zeichnung.OnFehlermeldungMessageOnce(string message)
		{
		}

		void Ifm_ac_Zeichnung.OnAusgegebeneBlöckeMessage(string message)
		{
		}

		/// <summary>
		/// Both angle conversions return 0 for any input, so any angle passed through this document
		/// comes back as 0.
		/// </summary>
		double Ifm_ac_Zeichnung.Radian2Unit(double radian)
		{
			return 0;
		}

		void Ifm_ac_Zeichnung.OnAusgegebeneLayerMessage(string message)
		{
		}

		/// <summary>
		/// The Set methods report false or null and change nothing.
		/// </summary>
		bool Ifm_ac_Zeichnung.SetActiveLayer(string name)
		{
			return false;
		}

		bool Ifm_ac_Zeichnung.SetActiveLineType(string name)
		{
			return false;
		}

        Ifm_ac_TextStyle Ifm_ac_Zeichnung.SetActiveTextStyle(string name)
		{
            return null;
		}

		void Ifm_ac_Zeichnung.SetAngleUnit(WinkelEinheit unit)
		{
		}

		double Ifm_ac_Zeichnung.Unit2Radian(double angle)
		{
			return 0;
		}

		#endregion

		#region Properties
        #region Ifm_ac_Zeichnung Members
        int Ifm_ac_Zeichnung.AcadVersion
        {
            // Fixed value; this is the only property here that returns something other than null,
            // 0 or false.
            get { return 2010; }
        }

        Ifm_ac_Layer Ifm_ac_Zeichnung.ActiveLayer
        {
            get
            {
                return null;
            }
            // The value is discarded, so a later get still returns null.
            set
            {
            }
        }

        IFM_AC_LType Ifm_ac_Zeichnung.ActiveLineType
        {
            get { return null; }
        }

        Ifm_ac_TextStyle Ifm_ac_Zeichnung.ActiveTextStyle
        {
            get { return null; }
        }

        IFM_AC_VPort Ifm_ac_Zeichnung.ActiveVPort
        {
            get { return null; }
        }

        IFM_AC_Block_Records_Collection Ifm_ac_Zeichnung.BlockRecords
        {
            get { return null; }
        }

        int Ifm_ac_Zeichnung.DECI_K1
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        string Ifm_ac_Zeichnung.Handle
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        string Ifm_ac_Zeichnung.LastSavedBy
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        Ifm_ac_LayersCollection Ifm_ac_Zeichnung.Layers
        {
            get { return null; }
        }

        IFM_AC_LType_Collection Ifm_ac_Zeichnung.LineTypes
        {
            get { return null; }
        }

        Ifm_ac_Block Ifm_ac_Zeichnung.ModelSpace
        {
            get { return null; }
        }

        bool Ifm_ac_Zeichnung.NewBlock
        {
            get { return false; }
        }

        IFM_AC_ObjectsCollection Ifm_ac_Zeichnung.ObjectsCollection
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        Ifm_ac_Block Ifm_ac_Zeichnung.PaperSpace
        {
            get { return null; }
        }

        bool Ifm_ac_Zeichnung.Simple
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns null rather than a TextStylesCollectionMock, so code reaching text styles
        /// through this document must cope with null.
        /// </summary>
        Ifm_ac_TextStylesCollection Ifm_ac_Zeichnung.TextStyles
        {
            get { return null; }
        }

        Ifm_ac_Block Ifm_ac_Zeichnung.AddDefaultBlockDef(string blockname)
        {
            return null;
        }
        event DXF_Write_StringEventHandler Ifm_ac_Zeichnung.DxfTeilString
        {
            add
            {
                // The same pattern holds for every event below: take the shared lock, then combine
                // the handler into the static list. Adding the same handler twice lists it twice.
                lock (_EventLock)
                    _DxfTeilString += value;
            }

            remove
            {
                // Removing a handler that is not listed leaves the list unchanged, and removing
                // the last one sets the field back to null.
                lock (_EventLock)
                    _DxfTeilString -= value;
            }
        }

        event DxfWriteProgressBarEventHandler Ifm_ac_Zeichnung.DxfWriteProgressBar
        {
            add
            {
                lock (_EventLock)
                    _DxfWriteProgressBar += value;
            }

            remove
            {
                lock (_EventLock)
                    _DxfWriteProgressBar -= value;
            }
        }

        event MessagesEventHandler Ifm_ac_Zeichnung.FehlermeldungMessage
        {
            add
            {
                lock (_EventLock)
                    _FehlermeldungMessage += value;
            }

            remove
            {
                lock (_EventLock)
                    _FehlermeldungMessage -= value;
            }
        }
        event MessagesEventHandler Ifm_ac_Zeichnung.AusgegebeneLayerMessage
        {
            add
            {
                lock (_EventLock)
                    _AusgegebeneLayerMessage += value;
            }

            remove
            {
                lock (_EventLock)
                    _AusgegebeneLayerMessage -= value;
            }
        }

        event MessagesEventHandler Ifm_ac_Zeichnung.AusgegebeneBlöckeMessage
        {
            add
            {
                lock (_EventLock)
                    _AusgegebeneBlöckeMessage += value;
            }

            remove
            {
                lock (_EventLock)
                    _AusgegebeneBlöckeMessage -= value;
            }
        }

        event MessagesEventHandler Ifm_ac_Zeichnung.ErzeugteDXFDateiMessage
        {
            add
            {
                lock (_EventLock)
                    _ErzeugteDXFDateiMessage += value;
            }

            remove
            {
                lock (_EventLock)
                    _ErzeugteDXFDateiMessage -= value;
            }
        }

        event MessagesEventHandler Ifm_ac_Zeichnung.RemoveErzeugteDXFDateiMessage
        {
            add
            {
                lock (_EventLock)
                    _RemoveErzeugteDXFDateiMessage += value;
            }

            remove
            {
                lock (_EventLock)
                    _RemoveErzeugteDXFDateiMessage -= value;
            }
        }

        #endregion
        #endregion
    }    
}
