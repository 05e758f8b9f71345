/*
 * Produces the fixed .defevt request followed by the request end token. Asking for a response
 * packet through IRequestPacket throws NotSupportedException.
 */
using System;

using FM11YXConfigurator.Common;
using FM11YXConfigurator.Protocol.FmEventArgs;
using FM11YXConfigurator.Protocol.Parsing;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class DefEvtRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".defevt{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
