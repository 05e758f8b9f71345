using System.Data;
using FM11YXConfigurator.Common;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class ProfileTests
    {
        public static Profile ReadDefault()
        {
            var profile = new Profile();
            profile.ReadXml(Constants.DefaultProfilePath);
            return profile;
        }

        [Fact]
        public void DefaultProfileHoldsEverySectionWithItsRows()
        {
            var profile = ReadDefault();

            Assert.True(profile.HasData);
            foreach (DataTable table in profile.Tables)
            {
                int expected;
                switch (table.TableName)
                {
                    case "Frame": expected = 5; break;
                    case "Securnum": case "Eventnum": expected = 10; break;
                    case "IO": expected = 29; break;
                    case "sModes": expected = 6; break;
                    case "IButtonList": expected = 50; break;
                    case "SmsEvent": expected = 40; break;
                    case "OperatorsList": expected = 49; break;
                    case "SMSEventCurNum": expected = 0; break;
                    default: expected = 1; break;
                }
                Assert.True(expected == table.Rows.Count, table.TableName);
            }
            Assert.Equal("01.00", profile._Profile[0].Version);
            Assert.Equal(1, profile.CurrentProfileId);
            Assert.Equal((byte)1, profile.System[0].MovDetectMode);
            Assert.Equal((ushort)60, profile.Trip[0].Timeout);
        }
    }
}
