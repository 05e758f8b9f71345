/*
 * Produces the fixed :CFG_Gen: request followed by the end token. Asking it for a response packet
 * through IRequestPacket throws NotSupportedException.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;

    using FM11YXConfigurator.Common;
    using FM11YXConfigurator.Protocol.FmEventArgs;
    using FM11YXConfigurator.Protocol.Parsing;

    public class CodeRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, ":CFG_Gen:" + Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
