/*
 * Byte-sized order for reading records: newest first or oldest first.
 */
namespace FM11YXConfigurator.Common
{
    public enum RecordsSortingMode : byte
    {
        FromNewest = 0,

        FromOldest = 1
    }
}
