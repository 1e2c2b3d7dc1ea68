/*
 * Holds one DXF drawing in memory: the header, the symbol tables, the block definitions with model
 * and paper space, and the objects. It can fill itself from a DXFReader or turn itself into DXF
 * text. Writing runs through _Dxf2File, which marks the layers and blocks used in a range of
 * display priorities. It then emits header, classes, tables and blocks, then the model-space
 * entities ordered by display priority, and closes with objects and EOF. All text is built in a
 * StringBuilder and handed out in chunks through the DxfTeilString event, which the two public
 * export methods connect to a DxfStreamWriter on a file. Handles come from one running counter,
 * and angle conversion uses static state shared by every drawing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using NUnit.Framework;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Summary description for Zeichnung.
	/// </summary>
	[ComVisible(false)]
	public sealed class dalbetec_Zeichnung:Ifm_ac_Zeichnung
	{
		/// <summary>
		/// Must exist before AddBlockDef is called, because that method only delegates to it;
		/// InitializeTables creates it right before adding model and paper space.
		/// </summary>
		private Ifm_ac_BlocksCollection _BlocksCollection;
		public DALBETEC_DXFHeader Header{get;set;}
		public string Handle{get;set;}
		/// <summary>
		/// These four fields are static, so every drawing in the process shares them: SetAngleUnit
		/// on any instance changes the conversions of all instances, and each new drawing resets
		/// them to GEODETIC.
		/// </summary>
		private static WinkelEinheit _ActAngleUnit;
		private static bool _ReverseUnitRotation;
		private static double _AngleFactor2Radian;
		private static double _AngleFactor2Unit;
		public IFM_AC_ObjectsCollection ObjectsCollection{get;set;}
		// r4 Zu Testzwecken
		private bool WasHeader;
		private bool WasClasses;
		private bool WasTables;
		private bool WasBlocks;
		private bool WasEntities;
		private bool WasObjects;
		//
		private TABLES _Tables;
		/// <summary>
		/// _Tables exists only after InitializeTables, which every constructor runs, so this is
		/// usable right after construction.
		/// </summary>
		public void AddAppId(string id)
		{
			_Tables.AddAppId(id);
		}
		private Ifm_ac_Layer _ActiveLayer;
		private IFM_AC_LType _ActiveLineType;
		private Ifm_ac_Block _ActiveSpace;
		private Ifm_ac_TextStyle _ActiveTextStyle;
		private IFM_AC_VPort _ActiveVPort;
		private double _Masstab;
		private dalbetec_Block _ModelSpace;
		private Ifm_ac_Block _PaperSpace;
		/// <summary>
		/// Running handle counter: DXF_Hand returns its current value as text and then advances it;
		/// after construction the next value handed out is 1.
		/// </summary>
		private int DXF_Handle;
		/// <summary>
		/// Receives each flushed chunk of DXF text. With no subscriber the chunk is dropped,
		/// because OnDxfWriteEvent clears the buffer either way.
		/// </summary>
		public event DXF_Write_StringEventHandler DxfTeilString;
		public event DxfWriteProgressBarEventHandler DxfWriteProgressBar;
		public event MessagesEventHandler FehlermeldungMessage;
		public event MessagesEventHandler AusgegebeneLayerMessage;
		public event MessagesEventHandler AusgegebeneBlöckeMessage;
		public event MessagesEventHandler ErzeugteDXFDateiMessage;
		public event MessagesEventHandler RemoveErzeugteDXFDateiMessage;
		public bool Simple{get;set;}
		/// <summary>
		/// Defaults 3, 3 and 4 are set in InitializeTables.
		/// </summary>
		public int DECI_K1{get;set;}
		public int DECI_S1{get;set;}
		public int DECI_W1{get;set;}
		public dalbetec_Zeichnung()
		{
			Initialize(2007);
		}
		public dalbetec_Zeichnung(int acadversion)
		{
			Initialize(acadversion);
		}
		/// <summary>
		/// Builds an empty version-2007 drawing first, so that the model space exists before
		/// ENTITIES is read, then scans groups until the reader reports EoF.
		/// </summary>
		public dalbetec_Zeichnung(DXFReader dXFReader)
		{
			Initialize();
			while (!dXFReader.EoF)
			{
				dXFReader.ReadNextGroup();
				bool istSection = false;
                // A group starts a section only when code "0" carries SECTION; every other group,
                // including the content of sections not parsed here, falls through to continue and
                // is skipped.
                switch(dXFReader.Current.GroupCode)
                {
				case "0":
					switch(dXFReader.Current.AsString)
					{
					case "SECTION":
						// Ich bin am Anfang einer Inl-Datei
						istSection = true;
						break;
					case "EOF":
						// Ende des Datenstroms einer Inl-Datei
						break;
					}
					break;
                }
				if (!istSection)
				{
					continue;
				}

				//
				dXFReader.ReadNextGroup();
				switch(dXFReader.Current.AsString)
				{
				// Only HEADER and ENTITIES consume their content here; for the other names only
				// the flag is set, and their groups are passed over by the outer loop.
				case "HEADER": 
					WasHeader = true;
					// Replaces the header built by Initialize, so AcadVersion, LastSavedBy and the
					// limits now come from the file.
					Header = new DALBETEC_DXFHeader(dXFReader, this); 
					break;
				case "CLASSES":
					WasClasses = true; break;
				case "TABLES":
					WasTables = true; 
					break;
				case "BLOCKS": 
					WasBlocks = true; 
					break;
				case "ENTITIES": 
					// Entities are added to the model space created by Initialize; the outer loop
					// resumes at whatever group ReadDXF leaves current.
					_ModelSpace.ReadDXF(dXFReader);
					WasEntities = true; 
					break;
				case "OBJECTS": 
					WasObjects = true; break;
				}//switch
			}// while
		}// Konstuktor für die Transponderklasse
		/// <summary>
		/// Keys are the message texts themselves; OnFehlermeldungMessageOnce uses them to report
		/// each text once, until _Dxf2File replaces the dictionary at the start of the next export.
		/// </summary>
		public Dictionary<string,string> ErrorMessages{get;set;}
		private void Initialize()
		{
			Initialize(2007);
		}
		/// <summary>
		/// The header is built before the tables; both receive this drawing as owner.
		/// </summary>
		private void Initialize(int acadversion)
		{
			Header = new DALBETEC_DXFHeader(acadversion, this);
			InitializeTables();
		}
		/// <summary>
		/// The order matters: tables come before the active settings that look them up, the block
		/// collection before AddBlockDef, and the model space before ActiveSpace points to it.
		/// </summary>
		private void InitializeTables()
		{            
			ClearErrorMessages();
			ErrorMessages = new Dictionary<string,string>();
			DECI_K1 = 3;
			DECI_S1 = 3;
			DECI_W1 = 4;
			// DXF_Hand(000) resets the counter to 0, so the drawing itself gets the text for 0 and
			// the next handle requested is 1.
			Handle = DXF_Hand(000);
			// Resets the static angle state for all drawings, not only this one.
			SetAngleUnit(WinkelEinheit.GEODETIC);
			ObjectsCollection = new DALBETEC_ObjectsCollection(this);
			// Erzeugt automatisch die Tabellen:
			// AppId, BlockRecords, DimStyle, LType, Layers, TextStyles, UCS, VPort, View
			_Tables = new TABLES(this);
			_ActiveVPort = _Tables.VPort_Collection.Item("*Active");
			_ActiveLineType = _Tables.LType_Collection.Item("ByLayer");
			_ActiveLayer = Layers.GetItem("0");      
			_ActiveTextStyle = _Tables.TextStyles_Collection.Item("Standard");
			_BlocksCollection = new dalbetec_BlocksCollection(this);
			// The cast requires AddBlockDef to return an dalbetec_Block, because _Count, GetItem and
			// ReadDXF are used on the Model Space.
			_ModelSpace = (dalbetec_Block)AddBlockDef("*Model_Space");
			// Paper Space wird nur bei Autocad benutzt, wird aber nicht für GIS im geschlossenen System
			// benutzt
			_PaperSpace = AddBlockDef("*Paper_Space");
			// ActiveSpace has no setter, so it stays the model space for the life of the drawing.
			_ActiveSpace = _ModelSpace;
		}
		private void ClearErrorMessages()
		{
			ErrorMessages = new Dictionary<string,string>();
		}
		/// <summary>
		/// With a version of 12 or lower, the writer leaves out the CLASSES and OBJECTS sections.
		/// </summary>
		public int AcadVersion
		{
			get {return Header.AcadVersion;}
		}
		public string LastSavedBy 
		{
			get {return Header.LastSavedBy;}
			set {Header.LastSavedBy = value;}
		}
		public Ifm_ac_Layer ActiveLayer
		{
			get { return _ActiveLayer; }
			set { _ActiveLayer = value; }
		}
		public IFM_AC_LType ActiveLineType
		{
			get { return _ActiveLineType;}
		}
		public Ifm_ac_Block ActiveSpace
		{
			get{return _ActiveSpace;}
		}
		public Ifm_ac_TextStyle ActiveTextStyle
		{
			get {return _ActiveTextStyle;}
			set { _ActiveTextStyle = value;}
		}
		public IFM_AC_VPort ActiveVPort
		{
			get{return _ActiveVPort;}
		}
		public Ifm_ac_Block AddBlockDef(string blockname)
		{
			// Fügt bei Autocad einen neue Blckdefinition hinzu
			return _BlocksCollection.Add(blockname);
		}
		public Ifm_ac_Block AddDefaultBlockDef(string blockname)
		{
			return _BlocksCollection.AddDefault(blockname);
		}
		public void AddAttributeToBlockDefinition(IFM_AC_BlockReference block, Ifm_ac_AttributeReference attrib)
		{
			_BlocksCollection.AddAttributeToBlockDefinition (block, attrib);
		}
		public void AddMultiLineAttributeToBlockDefinition(IFM_AC_BlockReference block, Ifm_ac_MultiLineAttributeReference attrib)
		{
			_BlocksCollection.AddAttributeToBlockDefinition (block, attrib);
		}
		/// <summary>
		/// Reflects the block collection's Neu flag as its last operation left it.
		/// </summary>
		public bool NewBlock
		{
			get {return _BlocksCollection.Neu;}
		}
		public IFM_AC_Block_Records_Collection BlockRecords
		{
			get {return _Tables.Block_Records_Collection;}
		}	
		public double Masstab
		{
			get{return _Masstab;}
			// Zero or negative values are ignored and the old scale stays; until a positive value
			// is set the scale is 0.
			set
			{
				if (value > 0)
				{
					_Masstab = value;
				}
			}
		}		
		public Ifm_ac_Block ModelSpace
		{
			get {return _ModelSpace;}
		}
		public Ifm_ac_Block PaperSpace
		{
			get{return _PaperSpace;}
		}
		/// <summary>
		/// The model space itself, seen through the block interface; the reading constructor adds
		/// to it.
		/// </summary>
		public Ifm_ac_Block Entities
		{
			get {return (Ifm_ac_Block)_ModelSpace;}
		}
		public Ifm_ac_LayersCollection Layers
		{
			get { return _Tables.Layers_Collection; }
		}
		public IFM_AC_LType_Collection LineTypes
		{
			get {return _Tables.LType_Collection;}
		}
		public Ifm_ac_TextStylesCollection TextStyles
		{
			get{return _Tables.TextStyles_Collection;}
		}
		public IFM_AC_Limiten Limiten{get{return Header.Limiten;}}
		public void Regen()
		{
		}
		/// <summary>
		/// The returned flag is the layer collection's Neu value as left by this GetItem call.
		/// </summary>
		public bool SetActiveLayer(string name)
		{
			_ActiveLayer = Layers.GetItem(name);
			return Layers.Neu;
		}
		/// <summary>
		/// When the name equals the current line type's name no lookup runs, so the returned Neu
		/// flag is whatever the collection's last operation left.
		/// </summary>
		public bool SetActiveLineType(string name)
		{
			if (name != ActiveLineType.Name)
			{
				_ActiveLineType = _Tables.LType_Collection.Item(name);
			}
			return _Tables.LType_Collection.Neu;
		}
		/// <summary>
		/// Same shortcut as for line types; the active style is returned whether or not it changed.
		/// </summary>
		public Ifm_ac_TextStyle SetActiveTextStyle(string name)
		{
			if (name != _ActiveTextStyle.Name)
			{
				_ActiveTextStyle = TextStyles.Item(name);
			}
			return _ActiveTextStyle;
		}
		/// <summary>
		/// GEODETIC and MATHGON use 400 units per turn (π/200 per unit), MATHGRAD 360 (π/180),
		/// MATHRAD 1; only GEODETIC also reverses rotation. An unknown value restores the previous
		/// unit, and the factors stay as they were.
		/// </summary>
		public void SetAngleUnit(WinkelEinheit unit)
		// ReverseUnitRotation
		{
			WinkelEinheit letztesunit = _ActAngleUnit;
			_ActAngleUnit = unit;
			switch (unit)
			{
				case WinkelEinheit.GEODETIC:
					_ReverseUnitRotation = true;
					_AngleFactor2Radian = Math.PI / 200.0;
					_AngleFactor2Unit = 1 / _AngleFactor2Radian;
					break;
				case WinkelEinheit.MATHRAD:
					_ReverseUnitRotation = false;
					_AngleFactor2Radian = 1.0;
					_AngleFactor2Unit = 1.0;
					break; 
				case WinkelEinheit.MATHGRAD:
					_ReverseUnitRotation = false;
					_AngleFactor2Radian = Math.PI / 180.0;
					_AngleFactor2Unit = 1 / _AngleFactor2Radian; 
					break; 
				case WinkelEinheit.MATHGON:
					_ReverseUnitRotation = false;
					_AngleFactor2Radian = Math.PI / 200.0;
					_AngleFactor2Unit = 1 / _AngleFactor2Radian;
					break; 
				default:
					_ActAngleUnit = letztesunit;
					break;
			}
		}
		/// <summary>
		/// Scales to radians, then under reversed rotation reflects about π/2. GEODETIC example:
		/// 100 → π/2 → 0; 300 → 3π/2 → −π → π. Only one 2π is added, so results fall in [0, 2π) for
		/// inputs within one turn.
		/// </summary>
		public double Unit2Radian(double angle)
		{
			double md = angle*_AngleFactor2Radian;
			if (_ReverseUnitRotation == true)
			{
				md = Math.PI/2 - md;
				if (md < 0)
				{
					md = md + Math.PI*2;
				}
			}
			return md;
		}
		/// <summary>
		/// The inverse of Unit2Radian: the reflection runs before scaling. GEODETIC example: 0 rad
		/// → π/2 → 100; π → −π/2 → 3π/2 → 300.
		/// </summary>
		public double Radian2Unit(double radian)
		{
			if (_ReverseUnitRotation == true)
			{
				radian = Math.PI/2 - radian;
				if (radian < 0)
				{
					radian = radian + Math.PI*2;
				}
			}
			double d = radian*_AngleFactor2Unit;
			return d;
		}
		/// <summary>
		/// First clears the used flags on all layers and blocks, then visitors mark what
		/// model-space elements and block contents with priority in [minprio, maxprio] use. As a
		/// side effect, layer "0" becomes the active layer and is marked used, whatever was active
		/// before.
		/// </summary>
		public void ErmittleBenutzteLayer(int minprio, int maxprio)
		{            
			_Tables.Layers_Collection.Accept(new LöscheBenutzungsflagLayerVisitor(BenutzungsflagLayer.Löschen));
			_BlocksCollection.Accept(new LöscheBenutzungsflagBlockVisitor(BenutzungsflagLayer.Löschen));
			_ModelSpace.Accept(new ErmittleBenutzteLayerElementVisitor(minprio, maxprio));
			_BlocksCollection.Accept(new ErmittleBenutzteBlockElementVisitor(minprio, maxprio));
			// setze den Layer 0 auf benutzt wegen _Nulllayer (immer vorhanden)
			this.SetActiveLayer("0");
			this.ActiveLayer.SetUsedState ();                        
		}
		/// <summary>
		/// Writes the model-space extents into the header's Limiten object.
		/// </summary>
		public void GetLimiten()
		{
			ModelSpace.GetLimiten(Limiten);
		}
		/// <summary>
		/// Sets the counter to handle and returns its text, so the next parameterless call yields
		/// handle + 1.
		/// </summary>
		private string DXF_Hand(int handle)
		/// <summary>
		/// Gibt der Handle am Anfang der Dateierzeugung einen definierten Wert 
		/// handle ist der letzte vorhandene Handle +1
		/// </summary>
		/// <param name="handle"></param>
		/// <returns></returns>
		{
			DXF_Handle = handle;
			return DXF_Hand();
		}
		/// <summary>
		/// The text comes from FMString.WordToStr with 12 as second argument and is left-padded
		/// with spaces to at least four characters. The counter then advances, so each call returns
		/// a different counter value.
		/// </summary>
		public string DXF_Hand()
		/// <summary>
		/// Gibt den nächste Handle wieder
		/// </summary>
		/// <returns></returns>
		{
			string st = FMString.WordToStr(DXF_Handle,12).PadLeft(4);
			DXF_Handle++;
			return st;
		}
		/// <summary>
		/// Hands the buffer to subscribers as one string, then empties it so the next section
		/// starts fresh.
		/// </summary>
		internal void OnDxfWriteEvent(StringBuilder o_str)
		{
			if (DxfTeilString != null)
			{
				DxfWriteEventArgs e = new DxfWriteEventArgs(o_str.ToString());
				DxfTeilString(this, e);
			}
			o_str.Length = 0;
		}
		private void OnDxfInitProgressBarEvent(int startvalue, int endvalue, int currentvalue)
		{
			if (DxfWriteProgressBar != null)
			{
				DxfWriteProgressBarEventArgs e = new DxfWriteProgressBarEventArgs (startvalue, endvalue, currentvalue);
				DxfWriteProgressBar (this,e);
			}
		}
		/// <summary>
		/// The same text is raised only once per export; repeats are dropped silently.
		/// </summary>
		public void OnFehlermeldungMessageOnce (string message)
		{
			if (!ErrorMessages.ContainsKey(message))
			{
				OnFehlermeldungMessage(message);
				ErrorMessages.Add (message, message);
			}
		}
		/// <summary>
		/// Falls back to the console when nobody listens; the four message raisers below follow the
		/// same pattern.
		/// </summary>
		private void OnFehlermeldungMessage (string message)
		{
			if (FehlermeldungMessage != null)
			{
				MessagesEventArgs e = new MessagesEventArgs(message);
				FehlermeldungMessage(this,e);
			}
			else
				Console.WriteLine(message + "\r\n");
		} 
		public void OnAusgegebeneLayerMessage (string message)
		{
			if (AusgegebeneLayerMessage != null)
			{
				MessagesEventArgs e = new MessagesEventArgs(message);
				AusgegebeneLayerMessage(this,e);
			}
			else
				Console.WriteLine(message + "\r\n");
		} 
		public void OnAusgegebeneBlöckeMessage (string message)
		{
			if (AusgegebeneBlöckeMessage != null)
			{
				MessagesEventArgs e = new MessagesEventArgs(message);
				AusgegebeneBlöckeMessage(this,e);
			}
			else
				Console.WriteLine(message + "\r\n");
		} 
		internal void OnErzeugteDXFDateiMessage (string message)
		{
			if (ErzeugteDXFDateiMessage != null)
			{
				MessagesEventArgs e = new MessagesEventArgs(message);
				ErzeugteDXFDateiMessage(this,e);
			}
			else
				Console.WriteLine(message + "\r\n");
		} 
		internal void OnRemoveErzeugteDXFDateiMessage (string message)
		{
			if (RemoveErzeugteDXFDateiMessage != null)
			{
				MessagesEventArgs e = new MessagesEventArgs(message);
				RemoveErzeugteDXFDateiMessage(this,e);
			}
			else
				Console.WriteLine(message + "\r\n");
		} 
		/// <summary>
		/// FileMode.Create overwrites an existing file. Handles are assigned before writing, then
		/// priorities 0 to 1000 go into one file. Sizes are reported in kB by integer division, so
		/// 5000 bytes show as 4 kB. Any exception is rethrown after the finally block unsubscribes
		/// the handler and closes the writer.
		/// </summary>
		public DXFResult Dxf2FileInEineDatei(string dateiname)
		/// <summary>
		/// erzeugt genau eine Datei mit dem angegebenen Dateinamen
		/// 
		/// :::ACHTUNG  IN Kappl::::
		/// Hier nur die Elemente des Modelspace ausgeben da 
		/// BLOCK-Definitionen nicht von den BLOCK-EINFÜGUNGEN ERREICHBAR SIND
		/// Von den Blöcken sind alle Compound-Linetypen zusammen in einem roten Block
		/// </summary>
		/// <param name="dateiname"></param>
		/// <returns></returns>
		{
			FileStream fs = new FileStream(dateiname, FileMode.Create, FileAccess.Write, FileShare.Write);
			StreamWriter sw = new StreamWriter(fs, Header.DXF_Encoding);
			DxfStreamWriter dah = new DxfStreamWriter();
			dah.Writer = sw;
			DxfTeilString += new DXF_Write_StringEventHandler(dah.SchreibeDxfTeilString);
			DXFResult er;
			try
			{
				// Der Modelspace muss vorher mit EXAMINE durchzogen werden, 
				// damit die Summe aller Elemente ermittelt werden kann und die
				// fortschreitenden Anteile aller gegebenen Elemente für den 
				// Prozentwert im Statusbalken vorgegeben werden kann.
				VergebeHandlesNachDarstellungspriorität();
				OnErzeugteDXFDateiMessage(dateiname);
				er = _Dxf2File(0, 1000);
				er.GrößeDerDatei = dah.GesamtGröße;
				OnErzeugteDXFDateiMessage("Größe der Datei: " + (er.GrößeDerDatei/1024).ToString() + "kB");
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// The handler leaves with its writer, so a later export on this drawing writes only
				// to its own file.
				DxfTeilString -= new DXF_Write_StringEventHandler(dah.SchreibeDxfTeilString);
				if (sw != null)
				{
					sw.Close();
				}
			}
			return er;
		}
		/// <summary>
		/// Writes the name without its last four characters plus "_i.DXF" for i from 0 to 1000,
		/// e.g. "plan.dxf" gives plan_0.DXF to plan_1000.DXF. The name needs at least four
		/// characters, or Substring throws before any file is made. Handles are assigned once for
		/// the whole set, so they stay unique across the files.
		/// </summary>
		public DXFResult Dxf2FileAufgeteiltNachDarstellungspriorität(string dateiname)
		/// <summary>
		/// Diese Prozedur erzeugt für jede Priorität mit dem vorgegebenen Dateinamen 
		/// mit einer fortlaufenden Ziffer eigene Dateien
		/// </summary>
		/// <param name="dateiname"></param>
		/// <returns></returns>
		{
			DXFResult dxfresult = new DXFResult();
			DxfStreamWriter dah = new DxfStreamWriter();
			DxfTeilString += new DXF_Write_StringEventHandler(dah.SchreibeDxfTeilString);
			VergebeHandlesNachDarstellungspriorität();
			string umfang = dateiname.Substring(0, dateiname.Length - 4);
			// Each priority gets a complete file with header, tables and blocks; a file with no
			// elements is deleted again. The returned Ok is the one from the last non-empty file.
			for (int i = 0; i <= 1000; i++)
			{
				string neuedatei = umfang + "_" + i.ToString()+".DXF";
				FileStream fs = new FileStream(neuedatei, FileMode.Create, FileAccess.Write, FileShare.Write);
				StreamWriter sw = new StreamWriter(fs, Header.DXF_Encoding);
				dah.Writer = sw;
				try
				{
					OnErzeugteDXFDateiMessage(neuedatei);
					DXFResult dxfres = _Dxf2File(i, i);
					dxfres.GrößeDerDatei = dah.GesamtGröße;
					// Closing before the delete releases the file, and setting sw to null keeps
					// the finally block from closing it twice.
					sw.Close();
					sw = null;
					if (dxfres.ZahlDerElemente == 0)
					{
						// lösche diese Datei, wenn nichts in ihr enthalten ist.
						File.Delete(neuedatei);
						OnRemoveErzeugteDXFDateiMessage(neuedatei);
					}
					else
					{
						dxfresult.GrößeDerDatei += dxfres.GrößeDerDatei; 
						dxfresult.Ok = dxfres.Ok;
						OnErzeugteDXFDateiMessage("Größe der Datei: " + (dxfres.GrößeDerDatei/1024).ToString() + "kB");
					}
				}    
				catch (Exception ex)
				{
					// A failure in one priority is reported, and the loop goes on with the next
					// one.
					OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_ZEICHNUNG.DXF2FILEAUFGETEILTNACHDARSTELLUNGSPRIORITÄT 3 Fehler Priorität: " + i.ToString() + "\r\n" + ex.ToString());
				}
				finally
				{
					if (sw != null)
					{
						sw.Close();
					}
				}
			}
			// The handler leaves with the last writer, so a later export on this drawing writes
			// only to its own file.
			DxfTeilString -= new DXF_Write_StringEventHandler(dah.SchreibeDxfTeilString);
			OnErzeugteDXFDateiMessage("Größe aller Dateien: " + (dxfresult.GrößeDerDatei/1024).ToString() + "kB");
			return dxfresult;
		}
		/// <summary>
		/// Must run with the buffer and DxfTeilString already pointing at an open writer. On
		/// success it returns Ok and the number of entities written.
		/// </summary>
		private DXFResult _Dxf2File(int startpriorität, int endpriorität)
		{
			StringBuilder o_str = new StringBuilder();
			ClearErrorMessages();
			DXFResult dxfresult = new DXFResult();
			// Hier nur die Elemente ausgeben, die benutzt werden
			int zaehlerprioritaet = 0;
			try
			{
				// Zähler Anzahl Elemente
				// wichtig für die ProgressBar
				int zaehleranzahlElemeten = 0;
				// Runs before DXFInit, which writes the tables and blocks, so the used flags are
				// current when they are written.
				ErmittleBenutzteLayer(startpriorität, endpriorität);
				DXFInit(o_str);
				// Fortschrittsbalken ausgeben
				int anzahlelemente = _ModelSpace._Count;                
				OnDxfInitProgressBarEvent(0, anzahlelemente, 0);
				zaehlerprioritaet = startpriorität;                
				while (zaehlerprioritaet <= endpriorität)
				// Hier prüfe von priorität bis priorität2
				{
					zaehleranzahlElemeten = zaehleranzahlElemeten + AusgabeDerElementeEinerDarstellungspriorität(zaehlerprioritaet, anzahlelemente, o_str);
					// Example: three elements with priorities 0, 0 and 5 and a range of 0 to 1000.
					// After priority 5 the count is 3, so priorities 6 to 1000 are never scanned.
					if (zaehleranzahlElemeten >= anzahlelemente)
					{
						break;
					}
					zaehlerprioritaet ++;
				}
				DXFEnd(o_str);
				dxfresult.Ok = true;
				dxfresult.ZahlDerElemente = zaehleranzahlElemeten;
			}
			catch (Exception ex)
			{
				// On failure the message names the priority reached; Ok and ZahlDerElemente stay
				// as the new DXFResult left them.
				OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_ZEICHNUNG._DXF2FILE 2 Fehler Priorität: " + zaehlerprioritaet.ToString() + "\r\n" + ex.ToString());
			}
			return dxfresult;
		}
		/// <summary>
		/// Scans the whole model space by 1-based index for one priority, so the cost is elements
		/// times priorities scanned. It writes the matching elements in index order and returns how
		/// many it wrote.
		/// </summary>
		private int AusgabeDerElementeEinerDarstellungspriorität(int priorität, int anzahlelemente, StringBuilder o_str)
		{
            int anzahlelemente2 = 0;
			// Die Elemente des Modelspace-Block bearbeiten 
			// Äußere Schleife ist wichtig für die Darstellungfolge
			for (int zaehlerelement = 1; zaehlerelement <= anzahlelemente; ++zaehlerelement)
			{
				try
				{
					I_dalbetec_Element element = _ModelSpace.GetItem(zaehlerelement);
					if (element.DarstellungsPriorität == priorität)
					{						
						element.DXF_String(o_str);
						// Flushing above 10000 characters keeps the buffer bounded; the remainder
						// goes out with DXFEnd.
						if (o_str.Length > 10000)
						{
							OnDxfWriteEvent (o_str);
						}
						++anzahlelemente2;
						// Fortschrittsbalken ausgeben
						OnDxfInitProgressBarEvent(0, anzahlelemente, anzahlelemente2);
					}
				}
					
				catch (Exception ex)
				{
					// A failing element is reported and skipped, and the rest of the priority is
					// still written.
					OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_ZEICHNUNG.AUSGABEDERELEMENTEEINERDARSTELLUNGSPRIORITÄT 1 Fehler ZaehlerElemente: " + zaehlerelement.ToString() + "\r\n" + zaehlerelement.GetType().Name + "\r\n" + ex.ToString());
				}
			}
			return anzahlelemente2;
		}
		/// <summary>
		/// Uses the same order as the output, so handles increase in file order. Elements with a
		/// priority outside 0 to 1000 get no new handle here and are not written by the exports
		/// either. The counter is never reset, so each export continues numbering from the last
		/// one.
		/// </summary>
		private void VergebeHandlesNachDarstellungspriorität()
		{
			int anzahlelementegesamt = _ModelSpace._Count;
			int zaehlerelemente = 0;
			//Fortschrittsbalken ausgeben
			OnDxfInitProgressBarEvent(0, anzahlelementegesamt, 0);
			// Die Elemente des Modelspace-Block bearbeiten 
			// Äußere Schleife ist wichtig für die Darstellungfolge
			for (int priorität = 00; priorität <= 1000; priorität ++)
			{
				for (int zaehlerelement = 1; zaehlerelement <= anzahlelementegesamt; ++zaehlerelement)
				{
					try
					{
						I_dalbetec_Element element = _ModelSpace.GetItem(zaehlerelement);
						if (element.DarstellungsPriorität == priorität)
						{						
							element.Handle = DXF_Hand();
							// Fortschrittsbalken ausgeben
							zaehlerelemente ++;
							OnDxfInitProgressBarEvent(0, anzahlelementegesamt, zaehlerelemente);
						}
					}
					
					catch (Exception ex)
					{
						OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_ZEICHNUNG.VERGEBEHANDLESNACHDARSTELLUNGSPRIORITÄT 1 Fehler ZaehlerElemente: " + zaehlerelement.ToString() + "\r\n" + ex.ToString());
					}
				}
				// Stops once every element has a handle, skipping the remaining priorities.
				if (zaehlerelemente >= anzahlelementegesamt)
				{
					break;
				}
			}
		}
		/// <summary>
		/// Header, classes, tables and blocks are flushed part by part, ending with the opened
		/// ENTITIES section that DXFEnd closes.
		/// </summary>
		private void DXFInit(StringBuilder o_str)
		{
            this.Header.DXF_Write(o_str);
            OnDxfWriteEvent(o_str);
			// Versions 12 and lower get no CLASSES section.
			if (Header.AcadVersion > 12)
			{
				DXF_Classes(o_str); 
				OnDxfWriteEvent(o_str);
			}
			//
			// Alle Tabellen ausgeben
			//
			DXFTablesBlocks(o_str); 
			OnDxfWriteEvent(o_str);
			// ALLE Entwitäten beginnen
			//Ab hier fängt der entities Block an.
			o_str.AppendLine(" 0");
			o_str.AppendLine("SECTION");
			o_str.AppendLine(" 2");
			o_str.AppendLine("ENTITIES");
			OnDxfWriteEvent(o_str);
		}
		/// <summary>
		/// Writes two CLASS records as literal group-code/value pairs; group 91 is added only for
		/// AcadVersion above 2000.
		/// </summary>
		private void DXF_Classes(StringBuilder o_str)
		{
            o_str.AppendLine(" 0");
            o_str.AppendLine("SECTION");
            o_str.AppendLine(" 2");
            o_str.AppendLine("CLASSES");
            o_str.AppendLine(" 0");
            o_str.AppendLine("CLASS");
            o_str.AppendLine(" 1");
            o_str.AppendLine("WIPEOUT");
            o_str.AppendLine(" 2");
            o_str.AppendLine("AcDbWipeout");
            o_str.AppendLine(" 3");
            o_str.AppendLine("WipeOut|Product Desc: Object Enable for WipeOut entity");
            o_str.AppendLine(" 90");
            o_str.AppendLine("2175");
			if (AcadVersion > 2000)
			{
				o_str.AppendLine(" 91");
				o_str.AppendLine("  2");
			}
            o_str.AppendLine("280");
            o_str.AppendLine("  0");
            o_str.AppendLine("281");
            o_str.AppendLine("  1");
            o_str.AppendLine(" 0");
            o_str.AppendLine("CLASS");
            o_str.AppendLine(" 1");
            o_str.AppendLine("ACDBDICTIONARYWDFLT");
            o_str.AppendLine(" 2");
            o_str.AppendLine("AcDbDictionaryWithDefault");
            o_str.AppendLine(" 3");
            o_str.AppendLine("ObjectDBX Classes");
            o_str.AppendLine(" 90");
            o_str.AppendLine(" 0");        
			if (AcadVersion > 2000)
			{
				o_str.AppendLine(" 91");
				o_str.AppendLine("  2");
			}
            o_str.AppendLine("280");
            o_str.AppendLine("  0");
            o_str.AppendLine("281");
            o_str.AppendLine("  0");
            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDSEC");
		}
		/// <summary>
		/// Tables and blocks share one buffer with no flush in between; the caller flushes both at
		/// once.
		/// </summary>
		private void DXFTablesBlocks(StringBuilder o_str)
		{
			// Die Tables-Section Beginnt
			_Tables.DXF_String(o_str);
			// Die Blockdefinition für den Model-space wird immer vorher angemeldet
			int zaehlerblock = _BlocksCollection.Count;
			// Die Blockdefinitionen ausgeben
			if (zaehlerblock > 0)
			{
				_BlocksCollection.DXF_String(o_str);
			}
		}
		/// <summary>
		/// Closing ENTITIES first means any element text still buffered is flushed together with
		/// OBJECTS (versions above 12) or with EOF.
		/// </summary>
		private void DXFEnd(StringBuilder o_str)
		{
            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDSEC");
			if (Header.AcadVersion > 12)
			{
				this.ObjectsCollection.DXF_String(o_str);
				OnDxfWriteEvent(o_str);
			}
            o_str.AppendLine(" 0");
            o_str.AppendLine("EOF");
			OnDxfWriteEvent(o_str);
		}
		#region Unit Tests
		/// <summary>
		/// Each test builds a fresh reader over the same fixed text, constructs a drawing from it
		/// and checks one value.
		/// </summary>
		[TestFixture]
		public sealed class dalbetec_ZeichnungTests
		{
			[Test]
			public void DXFRead_Eof_True ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (DXFRead.EoF, Is.EqualTo (true));
			}
			[Test]
			public void DXFRead_WasHeader ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.WasHeader, Is.EqualTo (true));
			}
			[Test]
			public void DXFRead_WasTables ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.WasTables, Is.EqualTo (true));
			}
			[Test]
			public void DXFRead_WasBlocks ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.WasBlocks, Is.EqualTo (true));
			}
			[Test]
			public void DXFRead_WasClasses ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.WasClasses, Is.EqualTo (true));
			}
			[Test]
			public void DXFRead_WasEntities ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.WasEntities, Is.EqualTo (true));
			}
			[Test]
			public void DXFRead_WasObjects ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.WasObjects, Is.EqualTo (true));
			}
			[Test]
			public void DXFRead_AcadVersion ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				Ifm_ac_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.AcadVersion, Is.EqualTo (2007));
			}
			[Test]
			public void DXFRead_LastSavedBy ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				Ifm_ac_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.LastSavedBy, Is.EqualTo ("hans.beispiel"));
			}
			[Test]
			public void DXFRead_InsertionpointRechts ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.InsertPoint.Rechts, Is.EqualTo (1.1));
			}
			[Test]
			public void DXFRead_InsertionpointHoch ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.InsertPoint.Hoch, Is.EqualTo (2.2));
			}
			[Test]
			public void DXFRead_InsertionpointHöhe ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.InsertPoint.Hoehe, Is.EqualTo (3.3));
			}
			[Test]
			public void DXFRead_LimitenLinks ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.Limiten.Links, Is.EqualTo (3.55589362775E+06));
			}
			[Test]
			public void DXFRead_LimitenUnten ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.Limiten.Unten, Is.EqualTo (5.4028929577e+06));
			}
			[Test]
			public void DXFRead_LimitenRechts ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.Limiten.Rechts, Is.EqualTo (3.57424227435E+06));
			}
			[Test]
			public void DXFRead_LimitenOben ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.Limiten.Oben, Is.EqualTo (5.4212416043e+06));
			}
			[Test]
			public void DXFRead_PlotStyleName ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				Assert.That (aa_Zeichnung.Header.PlotstilTabelle, Is.EqualTo ("SYBEVAN_ALKIS_LK_FarbeX.stb"));
			}
			[Test]
			public void DXFRead_Entities_Count ()
			{
				DXFReader DXFRead = DXFRead_GetReader ();
				dalbetec_Zeichnung aa_Zeichnung = new dalbetec_Zeichnung (DXFRead);
				// The expected count is 1 because the ENTITIES section of the input holds a single
				// LwPolyLine sample.
				Assert.That (aa_Zeichnung.Entities.Count, Is.EqualTo (1));
			}
			//---------------------------------------------------------
			private DXFReader DXFRead_GetReader ()
			{				
				StringReader stre = new StringReader (DXFRead_GetEingabe ());
				DXFReader aa_DXFReader = new DXFReader (stre);
				return aa_DXFReader;
			}
			/// <summary>
			/// Sections follow in the order header, classes, tables, blocks, entities and objects,
			/// each with code 0 before its name. Header and entity content come from the static
			/// sample methods of those classes.
			/// </summary>
			private string DXFRead_GetEingabe ()
			{
				string s = "";
				s += "  0\r\n";
				s += "SECTION\r\n";
				s += "  0\r\n";
				s += "HEADER\r\n";
				s += DALBETEC_DXFHeader.DXFRead_GetEingabe ();
				s += "  0\r\n";
				s += "ENDSEC\r\n";
				s += "  0\r\n";
				s += "SECTION\r\n";
				s += "  0\r\n";
				s += "CLASSES\r\n";
				s += "  0\r\n";
				s += "ENDSEC\r\n";
				s += "  0\r\n";
				s += "SECTION\r\n";
				s += "  0\r\n";
				s += "TABLES\r\n";
				s += "  0\r\n";
				s += "ENDSEC\r\n";
				s += "  0\r\n";
				s += "SECTION\r\n";
				s += "  0\r\n";
				s += "BLOCKS\r\n";
				s += "  0\r\n";
				s += "ENDSEC\r\n";
				s += "  0\r\n";
				s += "SECTION\r\n";
				s += "  0\r\n";
				s += "ENTITIES\r\n";
				s += DALBETEC_LwPolyLine.DXFRead_GetEingabeLWP ();
				s += "  0\r\n";
				s += "ENDSEC\r\n";
				s += "  0\r\n";
				s += "SECTION\r\n";
				s += "  0\r\n";
				s += "OBJECTS\r\n";
				s += "  0\r\n";
				s += "ENDSEC\r\n";
				s += "  0\r\n";
				s += "EOF\r\n";
				return s;
			}
		}
		#endregion
	}
}
