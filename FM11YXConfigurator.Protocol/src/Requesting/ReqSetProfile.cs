/*
 * Builds profile-setting requests from named DataTables of a profile. The constructor flattens the
 * non-key column values of the listed tables, row by row, into one value list. ToString, and so
 * Request, writes the prefix, then those values comma-separated through type-based formatters,
 * then the end token. Equality compares the prefix and the values pair by pair, using
 * DoubleComparer for doubles. ProfileSetGnss is a subclass that sends the Gnss table.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using FM11YXConfigurator.Common;
    using FM11YXConfigurator.Protocol.FmEventArgs;
    using FM11YXConfigurator.Protocol.Parsing;

    internal abstract class SetProfileRequestBase : RequestPacketBase, ISetProfileRequest
    {
        private readonly string _prefix;
        private readonly List<object> _requestValues = new List<object>();

        private readonly Dictionary<Type, IEqualityComparer> _equalityComparers =
            new Dictionary<Type, IEqualityComparer>
                    {
                        { typeof(double), new DoubleComparer() }
                    };

        /// <summary>
        /// Formatters are found by walking up the value's type chain, so object's ToString covers
        /// every type without its own entry, such as int or string.
        /// </summary>
        private readonly Dictionary<Type, Func<object, string>> _stringFormatters =
        new Dictionary<Type, Func<object, string>>
                    {
                        { typeof(bool), BoolToString },
                        { typeof(double), DoubleToString },
                        { typeof(object), (x) => x.ToString() }
                    };

        protected SetProfileRequestBase(Profile profile, string prefix, params string[] tableNames)
        {
            _prefix = prefix;

            foreach (var tableName in tableNames)
            {
                var table = profile.Tables[tableName];

                foreach (DataRow row in table.Rows)
                {
                    DataRow curRow = row;
                    var curRowSpecified = false;
                    // For the SMS_Event prefix, the first row is replaced by the row at
                    // SMSEventCurNum's CurRowIndex, and the loop stops after it, so only that one
                    // row is sent.
                    if (prefix == "S:SMS_Event:")
                    {
                        curRowSpecified = true;
                        curRow = table.Rows[Convert.ToInt16(profile.SMSEventCurNum.Rows[0]["CurRowIndex"])];
                    }
                    foreach (DataColumn column in table.Columns)
                    {
                        // Primary-key columns are skipped, and every other column is appended in
                        // table column order.
                        if (Array.IndexOf(table.PrimaryKey, column) == -1)
                        {
                            // IButtonList cells are cast to string, passed through
                            // HexConverter.ReverseString with 2, and upper-cased.
                            if (tableName.Equals("IButtonList", StringComparison.InvariantCulture))
                            {
                                _requestValues.Add(
                            HexConverter.ReverseString((string)curRow[column], 2).ToUpperInvariant());
                            }
                            else
                            {
                                // DBNull becomes an empty string, so every stored value has a
                                // runtime type for the formatter and comparer lookups, and an
                                // empty cell gives an empty field between commas.
                                _requestValues.Add(curRow[column] == DBNull.Value ? string.Empty : curRow[column]);
                            }
                        }
                    }
                    if (curRowSpecified)
                    {
                        break;
                    }
                }
            }
        }

        public override string Request
        {
            get { return ToString(); }
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            // ResponseRegex is null in this class, so a subclass must override it before a
            // response packet can be built; otherwise this throws ArgumentNullException.
            if (ResponseRegex == null)
                throw new ArgumentNullException("Response Regex");

            return new ResponsePacketBase(ResponseRegex, input);
        }

        public string Prefix
        {
            get { return _prefix; }
        }

        public virtual Regex ResponseRegex
        {
            get { return null; }
        }

        public bool Equals(ISetProfileRequest other)
        {
            if (Prefix != other.Prefix)
                return false;

            if (RequestValues.Count != other.RequestValues.Count)
                return false;

            for (int i = 0; i < RequestValues.Count; i++)
            {
                var value = RequestValues[i];
                IEqualityComparer comparer;
                // The comparer is chosen by this side's exact runtime type, without the base-type
                // walk the formatters use. Doubles go to DoubleComparer, and everything else uses
                // object.Equals.
                if (_equalityComparers.TryGetValue(value.GetType(), out comparer) && comparer != null)
                {
                    if (!comparer.Equals(value, other.RequestValues[i]))
                        return false;
                }
                else if (!RequestValues[i].Equals(other.RequestValues[i]))
                    return false;
            }

            return true;
        }

        public Dictionary<Type, IEqualityComparer> EqualityComparers
        {
            get { return _equalityComparers; }
        }

        public IList<object> RequestValues
        {
            get { return _requestValues; }
        }

        public bool Equals(IRequestPacket other)
        {
            // Another set-profile request is compared by prefix and values; any other packet is
            // compared only by its Request text.
            var otherProfileSetRequest = other as ISetProfileRequest;
            if (otherProfileSetRequest != null)
            {
                return Equals(otherProfileSetRequest);
            }

            return Request.Equals(other.Request);
        }

        private string GetStringRepresentation(Type type, object value)
        {
            var formatter = GetFormatter(type);
            return formatter(value);
        }

        /// <summary>
        /// Walks from the given type up toward object. For bool the direct entry is found; for int
        /// the walk climbs through ValueType to object and uses ToString.
        /// </summary>
        private Func<object, string> GetFormatter(Type type)
        {
            while (true)
            {
                if (type == null)
                {
                    return null;
                }

                Func<object, string> formatter;
                if (_stringFormatters.TryGetValue(type, out formatter) && formatter != null)
                {
                    return formatter;
                }

                if (type == type.BaseType)
                {
                    return null;
                }

                type = type.BaseType;
            }
        }

        private static string BoolToString(object value)
        {
            // true gives "1" and false gives "0".
            return Convert.ToInt16(value).ToString(Globalization.FormatProvider);
        }

        private static string DoubleToString(object value)
        {
            var doubleValue = 0.0d;
            // Round-trips through the current culture and writes invariant. With a comma-decimal
            // culture, 12.5 becomes "12,5", parses back to 12.5 and is written as "12.5". A failed
            // parse writes "0".
            double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue);
            return string.Format(Globalization.FormatProvider, "{0}", doubleValue.ToString(CultureInfo.InvariantCulture.NumberFormat));
        }

        public override string ToString()
        {
            // The placeholders are reordered so the joined values come before the end token. For
            // example, prefix S:SleepTmo: with values true and 30 gives S:SleepTmo:1,30 followed
            // by the end token.
            return string.Format("{0}{2}{1}", Prefix, Constants.RequestPacketEndToken,
                string.Join(",", _requestValues.Select(x => GetStringRepresentation(x.GetType(), x)).ToArray()));
        }

        /// <summary>
        /// The hash uses the prefix alone, since Equals may treat values as equal through a
        /// comparer while their command text differs.
        /// </summary>
        public override int GetHashCode()
        {
            return Prefix.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            IRequestPacket request = obj as IRequestPacket;

            return request != null && Equals(request);
        }
    }

    internal class ProfileSetGnss : SetProfileRequestBase
    {
        public ProfileSetGnss(Profile profile) :
            base(profile, "S:GNSS:", "Gnss")
        {

        }
    }

}
