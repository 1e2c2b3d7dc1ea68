/*
 * Parses the base text into an int Wert, leaving 0 when parsing fails, and ToString writes Wert
 * back.
 */
using System.IO.Compression;
using System.Xml;

namespace PelroTro.VelbeTra
{
	public sealed class FM_NAS_IntegerAttribut : FM_NAS_AttributBase, IFM_NAS_IntegerAttribut, IFM_NAS_AttributBase
	{

        #region Konstruktoren
		public FM_NAS_IntegerAttribut()
		{

		}

		public FM_NAS_IntegerAttribut(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
            int.TryParse(this.Text, out this._Wert);
			// Moves the reader on one node after the text has been parsed.
			xmlR.Read();
		}
        #endregion
        #region Properties
        private int _Wert;
		public int Wert
		{
			get
			{
				return this._Wert;
			}
			set
			{
				this._Wert = value;
			}
		}
        #endregion

        public override string ToString()
        {
            return this.Wert.ToString();
        }
	}
}
