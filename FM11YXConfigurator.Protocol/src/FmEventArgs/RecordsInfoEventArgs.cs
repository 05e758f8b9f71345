namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    /// <summary>
    /// How many record blocks the device holds (-1 while its flash initializes) and its IMEI.
    /// </summary>
    public class RecordsInfoEventArgs : System.EventArgs
    {
        public RecordsInfoEventArgs(int dataBlocks, string imei)
        {
            DataBlocks = dataBlocks;
            Imei = imei;
        }

        public int DataBlocks { get; private set; }
        public string Imei { get; private set; }
    }
}
