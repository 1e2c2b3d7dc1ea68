namespace PelroTro.Html
{
/// <summary>
/// Verschiedene Dokumenttypen für ein HTML-Dokument
/// </summary>
  public enum DocTypes
  {
    /// <summary>
    /// Each member names a variant, Transional, Strict or Frameset, with a version suffix.
    /// </summary>
    Transional4, 
    Strict4, 
    Frameset4,  
    TransionalX1, 
    StrictX1, 
    FramesetX1, 
    TransionalX11, 
    StrictX11, 
    FramesetX11, 
    XmlUTF8
  };
}
