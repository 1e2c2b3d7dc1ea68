/*
 * Implements both collection interfaces with no styles: Item returns null, Count is 0, DXF_String
 * appends nothing and Neu is false. Handle is the fixed string 1111, and Document is a
 * ZeichnungMock created once per instance.
 */
using System.Text;

namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TextStylesCollectionMock : Ifm_ac_TextStylesCollection, IFM_AC_Collection
	{
        private Ifm_ac_Zeichnung _Document;

		#region Construction

		public TextStylesCollectionMock()
		{
            _Document = new CadBase.ZeichnungMock();
		}

		#endregion

		#region Functions

		Ifm_ac_TextStyle Ifm_ac_TextStylesCollection.Item(string name)
		{
            return null;
		}

		void Ifm_ac_TextStylesCollection.DXF_String(StringBuilder o_str)
		{
		}

		#endregion

        #region Properties

        int Ifm_ac_TextStylesCollection.Count 
        {
            get { return 0; }
        }

        #region IFM_AC_Collection Members

        string IFM_AC_Collection.Handle
        {
            get { return "1111"; }
            // Writes are discarded, so Handle still reads 1111 after an assignment.
            set
            {
            }
        }

        bool IFM_AC_Collection.Neu
        {
            get { return false; }
        }

        Ifm_ac_Zeichnung IFM_AC_Collection.Document
        {
            get
            {
                return _Document; 
            }
        }

        #endregion
        #endregion
    }
}
