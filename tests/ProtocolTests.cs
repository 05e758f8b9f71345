using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.FmEventArgs;
using FM11YXConfigurator.Protocol.Parsing;
using FM11YXConfigurator.Protocol.Requesting;
using log4net.Appender;
using log4net.Core;
using Xunit;

namespace FM11YXConfigurator.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// The sections in ParserID order, as the device answers P:get_profile.
        /// </summary>
        public static readonly string[] SectionPrefixes =
        {
            "P:SSystem:", "P:SRecord:", "P:SModes:", "P:SScenarios:", "P:STrip:", "P:SIbuttons:", "P:SAutogeofence:",
            "P:SGeofence:", "P:SGsm:", "P:SGprs:", "P:SSms:", "P:SSecurnum:", "P:SSMSWTime:", "P:SOperator:", "P:IO:",
            "P:Version:", "S:SleepTmo:", "S:DismissTS:", "S:GNSS:", "S:SMS_EventNumbers:", "S:SMS_Event:"
        };

        public static string ProfileAnswer(Profile profile)
        {
            var packets = new SetProfileDataInvoker(profile).Packets.Select(p => p.Request).ToList();
            packets.Add("P:Version:Ver:" + profile._Profile[0].Version + "\r\n");
            var text = new StringBuilder("P:Start_Profile:1\r\n");
            foreach (var prefix in SectionPrefixes)
            {
                foreach (var packet in packets.Where(p => p.StartsWith(prefix)))
                    text.Append(packet);
            }
            return text.Append("P:End_Profile:1\r\n").ToString();
        }

        internal static ProfileReceivedResult Parse(string answer, Profile into)
        {
            var builder = new ProfileResponseBuilder();
            builder.TryBuild(answer);
            var responses = new Dictionary<short, IResponsePacket>();
            while (builder.HasProfileResponse)
                responses.Add((short)(responses.Count + 1), builder.GetProfileResponse());
            return new ProfileProcessor(new ProfileParseInvoker()).FillProfile(responses, into);
        }

        [Fact]
        public void ProfileWrittenBySetPacketsParsesBackEqual()
        {
            var written = ProfileTests.ReadDefault();
            var read = new Profile();

            Assert.Equal(ProfileReceivedResult.Ok, Parse(ProfileAnswer(written), read));
            foreach (DataTable table in written.Tables)
            {
                if (table.TableName == "SMSEventCurNum") continue;
                var other = read.Tables[table.TableName];
                Assert.True(table.Rows.Count == other.Rows.Count, table.TableName);
                for (int i = 0; i < table.Rows.Count; i++)
                    Assert.Equal(table.Rows[i].ItemArray, other.Rows[i].ItemArray);
            }
        }

        [Fact]
        public void ChangedValuesTravelInTheirOwnSection()
        {
            var written = ProfileTests.ReadDefault();
            written.IButtonList.Rows[3]["IButtonId"] = "0102030405060708";
            written.sModes.Rows[2]["SmsWeekTime"] = "5,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,255";
            written.Scenarios.Rows[0]["MaxBrakingForce"] = 1.75;
            written.SmsEvent.Rows[39]["Text"] = "door open";
            written.SmsEvent.Rows[39]["Enable"] = true;
            var read = new Profile();

            Assert.Equal(ProfileReceivedResult.Ok, Parse(ProfileAnswer(written), read));
            Assert.Equal("0102030405060708", read.IButtonList.Rows[3]["IButtonId"]);
            Assert.Equal(written.sModes.Rows[2]["SmsWeekTime"], read.sModes.Rows[2]["SmsWeekTime"]);
            Assert.Equal(1.75, read.Scenarios.Rows[0]["MaxBrakingForce"]);
            Assert.Equal("door open", read.SmsEvent.Rows[39]["Text"]);
            Assert.Equal(true, read.SmsEvent.Rows[39]["Enable"]);
        }

        [Fact]
        public void ProfileWithASectionThatCannotBeBuiltIsNotTakenAsVerified()
        {
            var written = ProfileTests.ReadDefault();
            written.IButtonList.Rows[0]["IButtonId"] = System.DBNull.Value;

            Assert.ThrowsAny<System.Exception>(() => GpsSerialPort.CompareProfiles(written, ProfileTests.ReadDefault()));
        }

        [Fact]
        public void BrokenSectionFallsBackToItsDefaultAndMissingEndFails()
        {
            var answer = ProfileAnswer(ProfileTests.ReadDefault());
            var read = new Profile();

            Assert.Equal(ProfileReceivedResult.Ok, Parse(answer.Replace("P:STrip:1,5,60,0,0", "P:STrip:x"), read));
            Assert.Equal((byte)5, read.Trip[0].StartStopSpeed);

            Assert.Equal(ProfileReceivedResult.Failed, Parse(answer.Replace("P:End_Profile:1\r\n", "P:SGsm:0,0,1\r\n"), new Profile()));
            Assert.Equal(ProfileReceivedResult.Failed, Parse("P:Start_Profile:1\r\n", new Profile()));
        }

        [Fact]
        public void ConfigParametersFromDefaultProfileLogNoError()
        {
            var appender = new MemoryAppender();
            log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(ConfigParameterCreator).Assembly), appender);

            var parameters = new ConfigParameterCreator(ProfileTests.ReadDefault()).CreateConfigParameters();

            Assert.DoesNotContain(appender.GetEvents(), e => e.Level >= Level.Warn);
            Assert.Contains(parameters, p => p.Id == (int)GpsTcpParameterId.EventNum && p.Value.Split(',').Length == 10);
            Assert.Contains(parameters, p => p.Value.Split(',').Length == 50);
        }
    }
}
