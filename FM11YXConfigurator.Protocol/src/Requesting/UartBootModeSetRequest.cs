/*
 * Builds the fixed .run_uart_boot_mode request followed by the request end token, giving the same
 * text on every read.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
  internal class UartBootModeSetRequest : RequestPacketBase
  {
    #region Implementation of IRequestPacket
    public override string Request
    {
      get
      {
        return string.Format(Globalization.FormatProvider,
                                 ".run_uart_boot_mode{0}", Constants.RequestPacketEndToken);
      }
    }

    #endregion
  }
}
