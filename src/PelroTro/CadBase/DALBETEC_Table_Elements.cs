namespace PelroTro.CadBase
{
	/// <summary>
	/// protokolliert Layer,Linetyp, TextStyle, DimStyle u.s.w. auch SPECIAL - BYANY - BYLAYER
	/// Eltern-Klasse für die Tabellenelemente 
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DALBETEC_Table_Elements : IFM_AC_Table_Elements
	{
		protected string _Handle ;
		protected string _Name;

        #region 16.04. prüfung auf Benutzung der einzelnen Tabellenelemente

        /// <summary>
        /// prueft ob irgendein Element diese Eigenschaft-Element benutzt und setzt das OReferenzelement auf true
        /// </summary>
        public bool Used
        {
            get
            {
                return _used;
            }
            set
            {
                _used = value;
            }
        }

        /// <summary>
        /// versucht niemals die Tabelle "0"   zu finden da Tabellenelemente in der Tabelle 0 niemals gelöscht werden
        /// </summary>
        public void ClearUsedState()
        {
            // Table entries named "0" keep their used state.
            if (Name == "0") {return;}
            this._used = false;
        }

        public void SetUsedState()
        {
            this._used = true;
        }

     /// <summary>
     /// Restores the saved value; _used_save is protected so derived classes set it.
     /// </summary>
     public void ResetUsedState()
        {
            this._used = this._used_save;
        }

        protected bool _used_save;

        private bool _used;
        #endregion

        #region Konstruktoren

        internal DALBETEC_Table_Elements(string name, Ifm_ac_Zeichnung document)
		{
			_Name=name;
            _Handle=document.DXF_Hand();
		}

        /// <summary>
        /// Without a drawing the entry gets the fixed handle "FFFF" instead of a new one.
        /// </summary>
        internal DALBETEC_Table_Elements(string name)
		{
			_Name=name;
			this._Handle="FFFF";
		}
        #endregion

        #region Properties

        public string Handle
		{
			get{ return _Handle; }
		}

		public string Name
		{
			get{ return _Name;	}
		}

        #endregion
        #region Methoden

        /// <summary>
        /// Writes nothing here; derived entries override it.
        /// </summary>
        public virtual void DXF_String(System.Text.StringBuilder o_str)
		{
        }
		#endregion
    }
}
