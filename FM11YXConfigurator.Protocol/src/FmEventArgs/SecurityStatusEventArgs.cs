namespace FM11YXConfigurator.Protocol.FmEventArgs
{
  /// <summary>
  /// Carries the device security state reported with an event.
  /// </summary>
  public class SecurityStatusEventArgs : System.EventArgs
  {
    private readonly SecurityState _securityStatus;
    public SecurityStatusEventArgs(SecurityState securityStatsus)
    {
      _securityStatus = securityStatsus;
    }
    public SecurityState SecurityStatus
    {
      get { return _securityStatus; }
    }
  }
}
