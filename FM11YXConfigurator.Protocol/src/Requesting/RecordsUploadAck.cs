/*
 * Acknowledges a records upload. The constructor flag picks f:upload_ok for true or f:upload_nok
 * for false, and the request end token is appended. Asking for a response packet through
 * IRequestPacket throws NotSupportedException.
 */
using System;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    using FM11YXConfigurator.Protocol.FmEventArgs;
    using FM11YXConfigurator.Protocol.Parsing;

    internal class RecordsUploadAck : IRequestPacket
    {
        private bool _uploadOk;

        public RecordsUploadAck(bool ok)
        {
            _uploadOk = ok;
        }

        public string Request
        {
            get
            {
                string request;

                if (_uploadOk)
                {
                    request = "f:upload_ok";
                }
                else
                {
                    request = "f:upload_nok";
                }

                return request + Constants.RequestPacketEndToken;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }

}
