using System.ComponentModel;

namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    /// <summary>
    /// Progress of a firmware transfer; UserState holds its TransmissionState.
    /// </summary>
    public class FileTransmissionEventArgs : ProgressChangedEventArgs
    {
        public FileTransmissionEventArgs(int progressPercentage, TransmissionState state)
            : base(progressPercentage, state)
        {
        }
    }
}
