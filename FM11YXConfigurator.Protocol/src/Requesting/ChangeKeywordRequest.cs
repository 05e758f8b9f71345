/*
 * Builds a keyword-change request carrying the old keyword, the new one and its confirmation,
 * comma-separated in that order and inserted as given. For example, the result is
 * :CFG_KeyWordChange:old,new,new followed by the request end token.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    using FM11YXConfigurator.Common;

    internal class ChangeKeywordRequest : RequestPacketBase
    {
        private readonly string _oldKeyword;
        private readonly string _newKeyword;
        private readonly string _confirmNewKeyword;

        public ChangeKeywordRequest(string oldKeyword, string newKeyword, string confirmNewKeyword)
        {
            _oldKeyword = oldKeyword;
            _newKeyword = newKeyword;
            _confirmNewKeyword = confirmNewKeyword;
        }
        public override string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ":CFG_KeyWordChange:{0},{1},{2}{3}", _oldKeyword, _newKeyword, _confirmNewKeyword, Constants.RequestPacketEndToken);
            }
        }
    }
}
