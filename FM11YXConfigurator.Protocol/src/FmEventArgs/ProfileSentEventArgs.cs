/*
 * Carries a profile number and a sent flag as event data; both are set once in the constructor and
 * exposed through read-only properties.
 */
namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    using System;

    public class ProfileSentEventArgs : EventArgs
    {
        private readonly int _profileNum;
        private readonly bool _sent;

        public ProfileSentEventArgs(int profileNum, bool sent)
        {
            _profileNum = profileNum;
            _sent = sent;
        }

        public int ProfileNum { get { return _profileNum; } }

        public bool Sent { get { return _sent; } }
    }

}
