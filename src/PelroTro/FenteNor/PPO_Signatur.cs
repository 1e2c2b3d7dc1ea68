/*
 * Holds two strings, each with its own flag that turns true when that string's setter runs, even
 * with null, so a caller can tell assigned from never set. As a struct, each copy carries its own
 * flags.
 */
namespace PelroTro.FenteNor {
  public struct PPO_Signatur {
    private string m_Positionierungsregel;
    private bool m_IstPositionierungsregel;

    private string m_Signatur;
    private bool m_IstSignatur;

    public string Positionierungsregel {
      get { return m_Positionierungsregel; }
      set {
        m_IstPositionierungsregel = true;
        m_Positionierungsregel = value;
      }
    }

    public bool IstPositionierungsregel {
      get { return m_IstPositionierungsregel; }
    }

    public string Signatur {
      get { return m_Signatur; }
      set {
        m_IstSignatur = true;
        m_Signatur = value;
      }
    }

    public bool IstSignatur {
      get { return m_IstSignatur; }
    }
  }
}
