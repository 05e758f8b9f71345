/*
 * Result codes for reading a profile: success, invalid file, or no data.
 */
namespace FM11YXConfigurator.Common
{
    public enum ProfileReaderResult
    {
        Ok = 0,

	    FileNotValid = 1,

	    NoData = 2
    }
}
