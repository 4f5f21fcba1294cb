namespace Torrazo.Clases
{
  /// <summary>
  /// Holds the session's authentication flag.
  /// </summary>
  public class TorrazoSession
  {
    private bool _Authenticated;

    public bool Authenticated_ras
    {
        get { return _Authenticated; }
        set { _Authenticated = value; }
    }
  }
}
