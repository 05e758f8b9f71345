/*
 * Sends the Eventnum table's non-key column values under the S:SMS_EventNumbers: prefix.
 */
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Protocol.Parsing;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetEventnum : SetProfileRequestBase
    {
        public ProfileSetEventnum(Profile profile) :
            base(profile, "S:SMS_EventNumbers:", "Eventnum")
        {

        }
    }
}
