namespace Torrazo.Clases
{
  /// <summary>
  /// Holds the session's authentication flag and the dictamen that is open.
  /// </summary>
  public class TorrazoSession
  {
    private bool _Authenticated;

    public bool Authenticated
    {
        get { return _Authenticated; }
        set { _Authenticated = value; }
    }

    public string CurrentRFC { get; set; }

    public int CurrentEjercicioFiscal { get; set; }
  }
}
