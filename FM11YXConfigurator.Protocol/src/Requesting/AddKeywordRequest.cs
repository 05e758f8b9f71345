/*
 * Builds a keyword-add request from a keyword and its confirmation, inserted as given. For abc and
 * abc the text is :CFG_KeyWordAdd:abc,abc followed by the request end token.
 */
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Protocol.FmEventArgs;
using FM11YXConfigurator.Protocol.Parsing;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class AddKeywordRequest : RequestPacketBase
    {
        private readonly string _keyword;
        private readonly string _confirmKeyword;

        public AddKeywordRequest(string keyword, string confirmKeyword)
        {
            _keyword = keyword;
            _confirmKeyword = confirmKeyword;
        }
        public override string Request
        {
            get
            {
                return string.Format(":CFG_KeyWordAdd:{0},{1}{2}", _keyword, _confirmKeyword, Constants.RequestPacketEndToken);
            }
        }
    }
}
