/*
 * Wraps a string whose IstSignatur flag turns true on any assignment, null included; default
 * instances report false.
 */
namespace PelroTro.FenteNor {
  public struct LPO_Signatur {
    private string m_Signatur;
    private bool m_IstVorhanden;

    public string Signatur {
      get { return m_Signatur; }
      set { 
        m_IstVorhanden = true;
        m_Signatur = value;
      }
    }

    public bool IstSignatur {
      get { return m_IstVorhanden; }
    }
  }
}
