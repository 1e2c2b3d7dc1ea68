/*
 * Layout-name dictionary that, like the group variant, leaves all name handling to the shared base
 * class.
 */
namespace PelroTro.CadBase
    {
    internal sealed class DALBETEC_Dict_Layouts
        : CadBase.DALBETEC_SimpleNameDictionaryAbstract, CadBase.IFM_AC_Dict_Layouts
        {
        /// <summary>
        /// Both arguments go unchanged to the base constructor.
        /// </summary>
        internal DALBETEC_Dict_Layouts ( CadBase.Ifm_ac_Zeichnung document,
                            IFM_AC_ObjectsCollection besitzer
                       )
            : base (document, besitzer)
            {}

        /// <summary>
        /// Whatever AddName does with empty or duplicate names applies here unchanged.
        /// </summary>
        public string AddLayoutName (string sn)
            {
            return AddName(sn);
            }
        }
    }
