/*
 * Sends the SleepTMO table's non-key column values under the S:SleepTmo: prefix.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    using FM11YXConfigurator.Common;

    using Parsing;

    internal class ProfileSetSleepTmo : SetProfileRequestBase
    {
        public ProfileSetSleepTmo(Profile profile) :
            base(profile, "S:SleepTmo:", "SleepTMO")
        {

        }
    }
}
