/*
 * Produces the fixed .flash_man request followed by the request end token. Asking for a response
 * packet through IRequestPacket throws NotSupportedException.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    using System;
    using FM11YXConfigurator.Common;
    using FM11YXConfigurator.Protocol.FmEventArgs;
    using FM11YXConfigurator.Protocol.Parsing;

    internal class FlashMangRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(".flash_man{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }

}
