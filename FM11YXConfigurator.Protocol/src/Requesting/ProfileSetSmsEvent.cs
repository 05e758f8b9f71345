/*
 * Sends only the SmsEvent row that SMSEventCurNum selects, because the base class handles this
 * prefix specially.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    using FM11YXConfigurator.Common;

    using Parsing;

    internal class ProfileSetSmsEvent : SetProfileRequestBase
    {
        public ProfileSetSmsEvent(Profile profile) :
            base(profile, "S:SMS_Event:", "SmsEvent")
        {

        }
    }

}
