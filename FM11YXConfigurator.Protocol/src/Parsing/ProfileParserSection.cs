namespace FM11YXConfigurator.Protocol.Parsing
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;

    using FM11YXConfigurator.Common;

    /// <summary>
    /// Parses a section packet in the form the set requests write it: the prefix, then the non-key
    /// columns of each row of each table, comma separated, then the end token. A week time column
    /// takes the 20 values that WeekTimeConverter writes. The key of a single-row table is the
    /// current profile id; that of a multi-row table is the row's index.
    /// </summary>
    internal abstract class ProfileParserSection : IProfileParser
    {
        private const int WeekTimeValueCount = 20;

        private readonly short _id;
        private readonly string _prefix;
        private readonly object[] _tables;

        /// <summary>
        /// tables: for each table its name, row count and the text of one default row.
        /// </summary>
        protected ProfileParserSection(short id, string prefix, params object[] tables)
        {
            _id = id;
            _prefix = prefix;
            _tables = tables;
        }

        public short ID { get { return _id; } }

        public string DefaultValue
        {
            get
            {
                var rows = new List<string>();
                for (int i = 0; i < _tables.Length; i += 3)
                {
                    rows.AddRange(Enumerable.Repeat((string)_tables[i + 2], (int)_tables[i + 1]));
                }
                return _prefix + string.Join(",", rows) + Constants.ResponsePacketEndToken;
            }
        }

        /// <summary>
        /// A reply that does not parse is replaced by DefaultValue, so the rows are still added and
        /// only suppliedInputParsed reports the failure.
        /// </summary>
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            suppliedInputParsed = TryFill(input, profile);
            return suppliedInputParsed || TryFill(DefaultValue, profile);
        }

        protected virtual object ReadValue(DataColumn column, string text)
        {
            if (column.DataType == typeof(bool))
                return text == "1";
            return Convert.ChangeType(text, column.DataType, CultureInfo.InvariantCulture);
        }

        private bool TryFill(string input, Profile profile)
        {
            if (!input.StartsWith(_prefix, StringComparison.Ordinal) || !input.EndsWith(Constants.ResponsePacketEndToken, StringComparison.Ordinal))
                return false;

            var values = input.Substring(_prefix.Length, input.Length - _prefix.Length - Constants.ResponsePacketEndToken.Length).Split(',');
            var next = 0;
            var rows = new List<DataRow>();
            try
            {
                for (int i = 0; i < _tables.Length; i += 3)
                {
                    var table = profile.Tables[(string)_tables[i]];
                    for (int r = 0; r < (int)_tables[i + 1]; r++)
                    {
                        var row = table.NewRow();
                        foreach (DataColumn column in table.Columns)
                        {
                            if (Array.IndexOf(table.PrimaryKey, column) != -1)
                            {
                                row[column] = column.ColumnName == "ProfileId" ? profile.CurrentProfileId : table.Rows.Count + r;
                            }
                            else if (column.ColumnName.EndsWith("WeekTime", StringComparison.Ordinal))
                            {
                                row[column] = string.Join(",", values, next, WeekTimeValueCount);
                                next += WeekTimeValueCount;
                            }
                            else
                            {
                                row[column] = ReadValue(column, values[next++]);
                            }
                        }
                        rows.Add(row);
                    }
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }
            if (next != values.Length)
                return false;

            foreach (var row in rows)
            {
                row.Table.Rows.Add(row);
            }
            return true;
        }
    }
}
