using System;
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Description of TABLES.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class TABLES
	{
		// Attribute
		private dalbetec_Zeichnung Owner;

		private DALBETEC_VPort_Collection _VPort_Collection;
		private DALBETEC_LType_Collection _LType_Collection;
		private dalbetec_LayersCollection _Layers_Collection;
		private dalbetec_TextStylesCollection _TextStyles_Collection;
		private DALBETEC_View_Collection _View_Collection;
		private DALBETEC_UCS_Collection _UCS_Collection;
		private DALBETEC_Appid_Collection _Appid_Collection;
		private DALBETEC_DimStyle_Collection _DimStyle_Collection;
		private DALBETEC_Block_Records_Collection _Block_Records_Collection;

		/// <summary>
		/// The tables are built in this order and filled with default entries that later output
		/// depends on.
		/// </summary>
		public TABLES(dalbetec_Zeichnung owner)
		{
			Owner = owner;
			// wegen einer Abhängigkeit muß diese Sortenfolge gehalten werden
			// Tabellen initialisieren;
			_VPort_Collection = new DALBETEC_VPort_Collection(owner);
			_LType_Collection = new DALBETEC_LType_Collection(owner);
			// Item is called only to create the default line types and the layer "0"; the return
			// values are discarded.
			_LType_Collection.Item("ByBlock");
			_LType_Collection.Item("Continuous");
			_Layers_Collection = new dalbetec_LayersCollection(owner);
			_Layers_Collection.GetItem("0");
			_TextStyles_Collection = new dalbetec_TextStylesCollection(owner);
			// leider wird für die Symbole ein Standard-Texstil benötigt;
			Ifm_ac_TextStyle textStyle = _TextStyles_Collection.Item("ltypeshpshx");
			textStyle.DateiName = "ltypeshp.shx";
			textStyle.IstSymbol = true;
			_View_Collection = new DALBETEC_View_Collection(owner);
			_UCS_Collection = new DALBETEC_UCS_Collection(owner);
			_Appid_Collection = new DALBETEC_Appid_Collection(owner);
			// The application ids must exist before any output, so they are added right after the
			// collection is made.
			InitializeAppids();
			_DimStyle_Collection = new DALBETEC_DimStyle_Collection(owner);
			_Block_Records_Collection = new DALBETEC_Block_Records_Collection(owner);

		}

	  // Description: TABLES.VPORTS as READ-ONLY-Property.
	  public DALBETEC_VPort_Collection VPort_Collection
	  {
	    get {
	      return _VPort_Collection;
	    }
	  }

	  // Description: TABLES.LTYPES as READ-ONLY-Property.
	  public DALBETEC_LType_Collection LType_Collection
	  {
	    get {
	      return _LType_Collection;
	    }
	  }

	  // Description: TABLES.LAYERS as READ-ONLY-Property.
	  public dalbetec_LayersCollection Layers_Collection
	  {
	    get {
	      return _Layers_Collection;
	    }
	  }

	  // Description: TABLES.STYLE as READ-ONLY-Property.
	  public dalbetec_TextStylesCollection TextStyles_Collection
	  {
	    get {
	      return _TextStyles_Collection;
	    }
	  }

	  // Description: TABLES.VIEW as READ-ONLY-Property.
	  public DALBETEC_View_Collection View_Collection
	  {
	    get {
	      return _View_Collection;
	    }
	  }

	  // Description: TABLES.UCS as READ-ONLY-Property.
	  public DALBETEC_UCS_Collection UCS_Collection
	  {
	    get {
	      return _UCS_Collection;
	    }
	  }

	  // Description: TABLES.APPID as READ-ONLY-Property.
	  public DALBETEC_Appid_Collection Appid_Collection
	  {
	    get {
	      return _Appid_Collection;
	    }
	  }

	  private void InitializeAppids()
	  {
	    this.AddAppId("ACAD");
	    this.AddAppId("DCO15");
	    this.AddAppId("PE_URL");
	    this.AddAppId("AcadAnnoPO");
	    this.AddAppId("ACAD_EXEMPT_FROM_CAD_STANDARDS");
	  }

	  /// <summary>
	  /// Item creates the entry when it is missing; adding an id that already exists adds nothing
	  /// new.
	  /// </summary>
	  public void AddAppId(string id)
	  {
	    _Appid_Collection.Item(id);
	  }

	  // Description: TABLES.DIMSTYLE as READ-ONLY-Property.
	  public DALBETEC_DimStyle_Collection DimStyle_Collection
	  {
	    get {
	      return _DimStyle_Collection;
	    }
	  }

	  // Description: TABLES.BLOCK_RECORD as READ-ONLY-Property.
	  public DALBETEC_Block_Records_Collection Block_Records_Collection
	  {
	    get {
	      return _Block_Records_Collection;
	    }
	  }

	  // Description: DXF-Tabellensection als String erzeugen.
		internal void DXF_String(StringBuilder o_str)
		{
			// The section is written only when text styles or line types exist; both are filled in
			// the constructor, so with the defaults it is always written.
			int si = _TextStyles_Collection.Count + _LType_Collection.Count;
			// Wenn eine Unterkomponente der Table-Section drinne ist
			// nur dann aufnehmen. z.B. LT-Taple
			if (si > 0)
			{
				// Der Shure nach TABLE-SECTION.
				o_str.AppendLine(" 0");
				o_str.AppendLine("SECTION");
				o_str.AppendLine(" 2");
				o_str.AppendLine("TABLES");
				// Es entstehende Reihenfolge ist nicht beliebig.
				this._VPort_Collection.DXF_String(o_str);
				Owner.OnDxfWriteEvent(o_str);
				this._LType_Collection.DXF_String(o_str);
				Owner.OnDxfWriteEvent(o_str);
				// The layer table is skipped when there are no layers; the other tables are always
				// written.
				if (this._Layers_Collection.Count > 0)
				{
				  this._Layers_Collection.DXF_String(o_str);
				  Owner.OnDxfWriteEvent(o_str);
				}
				this._TextStyles_Collection.DXF_String(o_str);
				Owner.OnDxfWriteEvent(o_str);

				// Ab ACADVersion 13 sind folgende Tabellen optional.
				if (Owner.Header.AcadVersion > 12)
				{
					this._View_Collection.DXF_String(o_str);
					this._UCS_Collection.DXF_String(o_str);
					this._Appid_Collection.DXF_String(o_str);
					Owner.OnDxfWriteEvent(o_str);
					this._DimStyle_Collection.DXF_String(o_str, this._TextStyles_Collection);
					this._Block_Records_Collection.DXF_String(o_str);
				}
				// end Section
				o_str.AppendLine(" 0");
				o_str.AppendLine("ENDSEC");
			} // (si > 0)
		}
		// End-of-TABLES
	}
}
