/*
 * Numbers parser kinds 1 to 22 and defines the contract a profile parser implements.
 */
namespace FM11YXConfigurator.Protocol.Parsing
{
    enum ParserID : short
    {
        Start_Profile = 1,
        System = 2,
        Records = 3,
        SModes = 4,
        Scenarios = 5,
        Trip = 6,
        IButton = 7,
        Autogeofencing = 8,
        Geofence = 9,
        Gsm = 10,
        Gprs = 11,
        Sms = 12,
        Securnum = 13,
        SmsWTime = 14,
        Operator = 15,
        IO = 16,
        Version = 17,
        SleepTmo = 18,
        DismissTS = 19,
        Gnss = 20,
        SMS_EventNumbers = 21,
        SMS_Eevnt = 22
    }

    interface IProfileParser
    {
        /// <summary>
        /// C# forces each implementation to set suppliedInputParsed on every return path;
        /// ParserID's short base matches ID, so a cast converts between them.
        /// </summary>
        bool Fill(string input, FM11YXConfigurator.Common.Profile profile, out bool suppliedInputParsed);
        string DefaultValue { get; }
        short ID { get; }
    }
}
