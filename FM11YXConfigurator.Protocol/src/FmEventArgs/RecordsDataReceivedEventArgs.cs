namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    /// <summary>
    /// One block of records, numbered from 1; Success is false when it failed its check.
    /// </summary>
    public class RecordsDataReceivedEventArgs : System.EventArgs
    {
        public RecordsDataReceivedEventArgs(int dataBlockNumber, byte[] data, bool success)
        {
            DataBlockNumber = dataBlockNumber;
            Data = data;
            Success = success;
        }

        public int DataBlockNumber { get; private set; }
        public byte[] Data { get; private set; }
        public bool Success { get; private set; }
    }
}
