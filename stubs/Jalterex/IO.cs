// Stand-in for the maker's IO library (namespace Jalterex.IO): only the member that the program
// calls.
using System.IO;

namespace Jalterex.IO
{
    public static class EncodingHelper
    {
        /// <summary>
        /// A writer for the record files: the platform's binary writer, little-endian.
        /// </summary>
        public static BinaryWriter CreateSuitableBinaryWriter(Stream stream)
        {
            return new BinaryWriter(stream);
        }
    }
}
