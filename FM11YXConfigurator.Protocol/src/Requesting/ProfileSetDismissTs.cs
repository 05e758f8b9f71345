/*
 * Sends the DismissTS table's non-key column values under the S:DismissTS: prefix.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    using FM11YXConfigurator.Common;

    using Parsing;

    internal class ProfileSetDismissTs : SetProfileRequestBase
    {
        public ProfileSetDismissTs(Profile profile) :
            base(profile, "S:DismissTS:", "DismissTS")
        {

        }
    }
}
