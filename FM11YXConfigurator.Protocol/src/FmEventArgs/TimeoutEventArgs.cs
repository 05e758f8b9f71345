/*
 * Event arguments naming why a timeout happened; the reason is set once in the constructor and can
 * only be read afterwards.
 */
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    public class TimeoutEventArgs : System.EventArgs
    {
        private readonly TimeoutReason _timeoutReason;
        public TimeoutEventArgs(TimeoutReason timeoutReason)
        {
            _timeoutReason = timeoutReason;
        }
        public TimeoutReason TimeoutReason
        {
          get { return _timeoutReason; }
        }
    }
}
