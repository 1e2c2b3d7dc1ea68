using System;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Ifm_ac_Zeichnung ist eine Schnittstellenbeschreibung.
	/// Der Schnittstellenbeschreibung repräsentiert eine
	/// neu erstellte Autocad-Zeichnung. Die DXF-Datenbasis enthält
	/// alle wichtigen DXF-Dateielemente die eine typische Zeichnung benutzen würde.
	/// Neue Blöcke können im Blockcontainer erstellt werden.
	/// Zeichnungselemente lassen sich auf das ModelSpace zeichnen.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Zeichnung
	{
		/// <summary>
		/// Raised with partial DXF text while writing, so a listener can collect the output piece
		/// by piece.
		/// </summary>
		event DXF_Write_StringEventHandler DxfTeilString;
		/// <summary>
		/// Reports write progress so a progress bar can follow the export.
		/// </summary>
		event DxfWriteProgressBarEventHandler DxfWriteProgressBar;
		/// <summary>
		/// Error messages raised during building or writing of the drawing.
		/// </summary>
		event MessagesEventHandler FehlermeldungMessage;
		/// <summary>
		/// Reports each layer that was written, for display or logging.
		/// </summary>
		event MessagesEventHandler AusgegebeneLayerMessage;
		/// <summary>
		/// Reports each block that was written, for display or logging.
		/// </summary>
		event MessagesEventHandler AusgegebeneBlöckeMessage;
		/// <summary>
		/// Reports the name of a DXF file once it has been created.
		/// </summary>
		event MessagesEventHandler ErzeugteDXFDateiMessage;
		/// <summary>
		/// Tells listeners to drop a file name they were given earlier through
		/// ErzeugteDXFDateiMessage.
		/// </summary>
		event MessagesEventHandler RemoveErzeugteDXFDateiMessage;

		/// <summary>
		/// Gibt einen Handle auf diese Zeichnung zurück.
		/// Es repräsentiert den Autocad-Handle.
		/// </summary>
		string Handle
		{
			// The drawing's own handle; handles of tables and elements must not collide with it.
			get;
			set;
		}

		/// <summary>
		/// Gibt die Information zurück, ob der letzte erstellte Block neu war
		/// oder ob es schon einen Block mit diesem Namen gegeben hat.
		/// </summary>
		bool NewBlock
		{get;}

		/// <summary>
		/// Der aktive Layer der Zeichnung.
		/// </summary>
		Ifm_ac_Layer ActiveLayer
		{
			// New elements go on this layer when no other layer is given, so it must exist in
			// Layers.
			get;
			set;
		}

		/// <summary>
		/// Referenz auf den BlockRecordsSammler, entspricht dem AcadBlocks's
		/// </summary>
		IFM_AC_Block_Records_Collection BlockRecords
		{
			// Holds one record per block name; a block must be registered here before inserts can
			// refer to it.
			get;
		}

		/// <summary>
		/// Die Layersammlung.
		/// Neue Layer müssen erst der Collection hinzugefügt werden, bevor darauf
		/// gezeichnet werden kann.
		/// </summary>
		Ifm_ac_LayersCollection Layers
		{
			// Read only; layers are added through the collection, not by replacing it.
			get;
		}

		/// <summary>
		/// Die Objektsammlung der Zeichnung (Dictionaries, XRecords).
		/// </summary>
		IFM_AC_ObjectsCollection ObjectsCollection
		{
			// Settable so a prepared objects section with its dictionaries and XRecords can be
			// attached before writing.
			get;
			set;
		}
		
		/// <summary>
		/// Liefert den ModelSpace Block.
		/// </summary>
		Ifm_ac_Block ModelSpace
		{
			// Elements drawn here make up the visible drawing geometry.
			get;
		}

		/// <summary>
		/// Liefert den PaperSpace Block.
		/// </summary>
		Ifm_ac_Block PaperSpace
		{
			// Elements with IsInPaperSpace set belong to this block.
			get;
		}

		/// <summary>
		/// Enthält true, wenn die Zeichnung eine einfache Zeichnung ohne
		/// umfangreiche Tabellenteile ist.
		/// </summary>
		bool Simple
		{
			// When true, the drawing is written without the extensive table sections.
			get;set;
		}

		/// <summary>
		/// Liefert eine Sammlung von LinientypBeschreibungen
		/// Diese Sammlung ist für den DXF-code notwendig.
		/// </summary>
		IFM_AC_LType_Collection LineTypes
		{
			// Every line type named by an element or layer must be in this collection for the
			// output to resolve.
			get;
		}

		/// <summary>
		/// Liefert die aktive Linientypbeschreibung.
		/// </summary>
		IFM_AC_LType ActiveLineType
		{
			// Changed only through SetActiveLineType, which checks that the name exists.
			get;
		}

		/// <summary>
		/// Liefert eine Sammlung von TextstyleBeschreibungen
		/// Diese Sammlung ist für den DXF-code notwendig.
		/// </summary>
		Ifm_ac_TextStylesCollection TextStyles
		{
			// Every text style used by a text element must be in this collection.
			get;
		}

		/// <summary>
		/// Liefert den wirksamen Textstyle, mit dem der Text ausgegeben wird.
		/// </summary>
		Ifm_ac_TextStyle ActiveTextStyle
		{
			// Changed only through SetActiveTextStyle.
			get;
		}

		/// <summary>
		/// Liefert den aktiven VPort, den Sichtausschnitt
		/// </summary>
		IFM_AC_VPort ActiveVPort
		{
			// The view the drawing opens with; its centre, width and height frame the visible
			// area.
			get;
		}

		/// <summary>
		/// Die Autocad-Fileversion.
		/// </summary>
		int AcadVersion
		{
			// Decides which DXF features are written; line weights, for example, exist only from
			// release 14 on.
			get;
		}

		/// <summary>
		/// Settable number used during output; keep values consistent for the whole write run.
		/// </summary>
		int DECI_K1
		{
			get;
			set;
		}

		/// <summary>
		/// Name stored in the header as the last user who saved the drawing.
		/// </summary>
		String LastSavedBy
		{
			get;
			set;
		}

		/// <summary>
		/// Setzt den im globalen Dokument gespeicherten ActiveLayer
		/// auf den angegebenen Namen, wenn er vorhanden ist.
		/// </summary>
		bool SetActiveLayer(string Name);

		/// <summary>
		/// Setzt im globalen Dokument den ActiveLineType auf den entsprechenden
		/// Namen, wenn er vorhanden ist.
		/// </summary>
		bool SetActiveLineType(string Name);

		/// <summary>
		/// Setzt im globalen Dokument den ActiveTextStyle auf den entsprechenden
		/// Namen, wenn er vorhanden ist.
		/// </summary>
		Ifm_ac_TextStyle SetActiveTextStyle(string Name);

		/// <summary>
		/// Erzeugt einen neuen Block mit dem angegebenen Namen.
		/// Anstelle eines Neuanlegens wird der bereits benutzte Block zurückgegeben.
		/// </summary>
		Ifm_ac_Block AddBlockDef(string BlockName);

		/// <summary>
		/// Übernimmt eine Attributreferenz in die Definition des Blocks
		/// der angegebenen Blockreferenz.
		/// </summary>
		void AddAttributeToBlockDefinition(IFM_AC_BlockReference Block, Ifm_ac_AttributeReference Attrib);
		/// <summary>
		/// Multiline counterpart of AddAttributeToBlockDefinition; it also needs an MText
		/// dictionary entry.
		/// </summary>
		void AddMultiLineAttributeToBlockDefinition(IFM_AC_BlockReference Block, Ifm_ac_MultiLineAttributeReference Attrib);
		
		/// <summary>
		/// Erstellt ein Block mit dem angegebenen Namen ohne etwaigen Zusätzen        
		/// </summary>
		Ifm_ac_Block AddDefaultBlockDef(string BlockName);
		
		/// <summary>
		/// Raises AusgegebeneBlöckeMessage for listeners.
		/// </summary>
		void OnAusgegebeneBlöckeMessage(String Message);
		/// <summary>
		/// Raises AusgegebeneLayerMessage for listeners.
		/// </summary>
		void OnAusgegebeneLayerMessage(String Message);
		/// <summary>
		/// By its name, meant to report a given error message only once rather than on every
		/// occurrence.
		/// </summary>
		void OnFehlermeldungMessageOnce(String Message);
		
		/// <summary>
		/// Bekanntgabe der zulässigen AutoCAD-Applikationen
		/// Im Header als Appid eingetragen.
		/// </summary>
		void AddAppId(string ID);

		/// <remarks> OK eingebaut, 20170720 getestet wird als Schnittstelle aktiv benutzt.
		/// PJ_TabelleLayer
		/// </remarks>
		void SetAngleUnit(WinkelEinheit Unit);
		/// <remarks> OK eingebaut, 20170720 getestet wird als Schnittstelle aktiv benutzt.
		/// PJ_Probleme_Defaultkomponenten
		/// </remarks>
		double Radian2Unit(double radian);
		
		/// <remarks> OK eingebaut, 20170720 getestet wird als Schnittstelle aktiv benutzt.
		/// PJ_Probleme_Defaultkomponenten
		/// </remarks>
		double Unit2Radian(double Angle);

		/// <summary>
		/// Writes the whole drawing into a single file.
		/// </summary>
		DXFResult Dxf2FileInEineDatei(string DateiName);
		/// <summary>
		/// Writes the drawing split into several files by display priority, so one base name can
		/// yield several outputs.
		/// </summary>
		DXFResult Dxf2FileAufgeteiltNachDarstellungspriorität(string DateiName);

		/// <summary>
		/// Methoden zur Ausgabe von Debuginformationen.
		/// </summary>
		String DXF_Hand();

	}

	/// <summary>
	/// Die Einheit, in der Winkel angegeben werden.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum WinkelEinheit
	{
		/// <summary>
		/// Angle unit for SetAngleUnit, Radian2Unit and Unit2Radian; the numeric values are fixed
		/// and must not be reordered.
		/// </summary>
		GEODETIC = 0,
		MATHRAD = 1,
		MATHGRAD = 2,
		MATHGON = 3
	}
}
