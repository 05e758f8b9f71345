namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// Where a configuration parameter's value lives in the Profile: table, zero-based row, column.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string table, int rowIndex, string column)
        {
            Table = table;
            RowIndex = rowIndex;
            Column = column;
        }

        public string Table { get; private set; }
        public int RowIndex { get; private set; }
        public string Column { get; private set; }
    }
}
