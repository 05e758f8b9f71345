/*
 * Keeps a JSON number as text built once in the constructor, so Save only writes that stored
 * string. Doubles are formatted with a period as the decimal separator, whatever the current
 * culture.
 */
namespace MainSpace.Json
{
    using System.Globalization;
    using System.IO;

    sealed class JsonNumber : JsonValue
    {
        private string _stringValue;

        public static readonly NumberFormatInfo JsonNumberFormatInfo;

        static JsonNumber()
        {
            JsonNumberFormatInfo = new NumberFormatInfo();
            JsonNumberFormatInfo.NumberDecimalSeparator = ".";
        }

        public JsonNumber(int value)
        {
            _stringValue = value.ToString();
        }

        public JsonNumber(double value)
        {
            // For example, 1.5 is stored as "1.5" even on a machine whose culture writes "1,5".
            _stringValue = value.ToString(JsonNumberFormatInfo);
        }

        public override void Save(TextWriter writer)
        {
            writer.Write(_stringValue);
        }
    }
}
