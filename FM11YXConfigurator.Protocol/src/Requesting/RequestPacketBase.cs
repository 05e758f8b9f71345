/*
 * Base for request packets. Subclasses supply the request text, and ResponsePacket throws
 * NotSupportedException unless a subclass overrides it.
 */
using System;

namespace FM11YXConfigurator.Protocol.Requesting
{
    using FM11YXConfigurator.Protocol.FmEventArgs;
    using FM11YXConfigurator.Protocol.Parsing;

    internal abstract class RequestPacketBase : IRequestPacket
    {
        public abstract string Request
        {
            get;
        }

        public virtual IResponsePacket ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
