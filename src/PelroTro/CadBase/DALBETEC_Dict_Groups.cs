/*
 * Group-name dictionary on the shared simple-name dictionary base, passing added names straight to
 * it.
 */
namespace PelroTro.CadBase
    {
    sealed internal class DALBETEC_Dict_Groups
        : DALBETEC_SimpleNameDictionaryAbstract, IFM_AC_Dict_Groups
        {
        public DALBETEC_Dict_Groups ( Ifm_ac_Zeichnung document,
                    IFM_AC_ObjectsCollection          besitzer
                  )
            : base (document, besitzer)
            {}

        /// <summary>
        /// Adds no checks of its own; the result is whatever the inherited AddName returns.
        /// </summary>
        public string AddGroupName ( string        sn)
            {
            return AddName(sn);
            }
        }
    }
