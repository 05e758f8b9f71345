/*
 * Event arguments that carry one security state, set at construction and only readable afterwards.
 */
namespace FM11YXConfigurator.Protocol.FmEventArgs
{
  public class SecurityStatusEventArgs : System.EventArgs
  {
    private readonly SecurityState _securityStatus;
    public SecurityStatusEventArgs(SecurityState securityStatus)
    {
      _securityStatus = securityStatus;
    }
    public SecurityState SecurityStatus
    {
      get { return _securityStatus; }
    }
  }
}
