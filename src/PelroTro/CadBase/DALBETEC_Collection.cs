namespace PelroTro.CadBase
{
	/// <summary>
	/// beliebige ObjektCollections die nur im speziellen gebraucht werden
    /// dienen hier als Basisklasse oder als solche
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DALBETEC_Collection : IFM_AC_Collection
	{
        /// <summary>
        /// wird im LoadObjects gesetzt um im LoadObjects entstandene Objekt-Listen von bereits existierenden (OLD) 
        /// zu unterscheiden
        /// </summary>
		protected bool _New;
        /// <summary>
        /// als public readonly
        /// </summary>
		protected Ifm_ac_Zeichnung _Document;

        #region Properties

        public string Handle
        {
            get;
            set;
        }
 
        #endregion
        #region Konstruktoren

        /// <summary>
        /// Leaves Document and Handle unset; only the other constructor takes a handle.
        /// </summary>
        internal DALBETEC_Collection()
        {
        }

        /// <summary>
        /// wichtig nicht zur Reduktion Codeverdopplung in internal DALBETEC_Collection() einbauen
        /// </summary>
        internal DALBETEC_Collection(Ifm_ac_Zeichnung zeichnung)
        {
            this._Document = zeichnung;
            // Each collection built with a drawing draws a new handle from it.
            this.Handle = _Document.DXF_Hand();
        }
        #endregion
        #region Methoden

        public bool Neu
        {
            get
            {
                return this._New;
            }
        }

        public Ifm_ac_Zeichnung Document
        {
            get
            {
                return this._Document;
            }
        }
        #endregion
    }
}
