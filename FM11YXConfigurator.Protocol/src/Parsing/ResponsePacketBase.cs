/*
 * A generic packet that matches the given regex against the input once, at construction. IsValid
 * is the match result, and Response is the whole matched text, or empty when the match failed.
 */
namespace FM11YXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;

    using FM11YXConfigurator.Protocol.FmEventArgs;

    public class ResponsePacketBase : IResponsePacket
    {
        protected Regex _responseRegex;
        protected Match _responseMatch;

        public ResponsePacketBase(Regex responseRegex, string input = "")
        {
            _responseRegex = responseRegex;
            _responseMatch = _responseRegex.Match(input);
        }

        public virtual bool IsValid
        {
            get { return _responseMatch.Success; }
        }

        public virtual string Response
        {
            get { return _responseMatch.Value; }
        }
    }
}
