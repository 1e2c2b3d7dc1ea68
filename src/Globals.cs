/// <summary>
/// Holds the CR LF pair as one shared line-end string constant.
/// </summary>
public static class Globals {
  public const string CRLF = "\r\n";
}
