/*
 * Pairs encoding and decoding of one data type through bit-level writers and readers.
 */
using Teltonika.IO;

namespace MainSpace.Common
{
    public interface IEncoding<TCodableData>
    {
        void Encode(TCodableData obj, IBitWriter writer);
        TCodableData Decode(IBitReader reader);
    }
}
