/*
 * Checks a set of numbered profile response packets and fills the profile from them. FillProfile
 * first rolls back uncommitted profile changes. It parses only when the packet count equals
 * ProfileConstants.ResponseCount, testing packet 1 for the start marker and the last-numbered
 * packet for the end marker. The outcome depends on those markers and on whether the profile holds
 * data, not on the parser's return value, which is only logged.
 */
namespace FM11YXConfigurator.Protocol
{
    using FM11YXConfigurator.Protocol.FmEventArgs;
    using Parsing;
    using System;
    using System.Collections.Generic;
    using Common;
    using Jalterex.Logging;

    internal class ProfileProcessor
    {
        private readonly ProfileParseInvoker _profileParser;
        private readonly ILog _log = LogManager.GetLogger("Protocol.SerialPort.ProfileProcessor");
        public ProfileProcessor(ProfileParseInvoker profileParseInvoker)
        {
            _profileParser = profileParseInvoker;
        }
        public ProfileReceivedResult FillProfile(Dictionary<short, IResponsePacket> responseDictionary, Profile profile)
        {
            var processed = false;
            var firstPacket = false;
            var lastPacket = false;
            var suppliedInputParsed = false;
            _log.DebugFormat("Profile parsing started. Total packets to parse {0}", responseDictionary.Count);

            profile.RejectChanges();

            if (responseDictionary.Count == ProfileConstants.ResponseCount)
            {
                // Keys are expected to run from 1 to ResponseCount; a missing key throws
                // KeyNotFoundException.
                var firstResponsePacket = responseDictionary[1];
                var lastResponsePacket = responseDictionary[(short)ProfileConstants.ResponseCount];

                if (ProfileConstants.ProfileStartPacketRegex.IsMatch(firstResponsePacket.Response))
                {
                    firstPacket = true;
                }
                if (ProfileConstants.ProfileEndPacketRegex.IsMatch(lastResponsePacket.Response))
                {
                    lastPacket = true;
                }
                Dictionary<string, string> parserResults;
                processed = _profileParser.Fill(responseDictionary, profile, out suppliedInputParsed, out parserResults);
            }
            _log.DebugFormat("Profile parsing completed. Result={0}, firstPacket={1},lastPacket={2}, suppliedInputParsed={3}"
                             , processed, firstPacket, lastPacket, suppliedInputParsed);
            if (firstPacket && lastPacket && profile.HasData)
            {
                return ProfileReceivedResult.Ok;
            }
            // One marker without the other, or no data, counts as failure. NotReceived remains for
            // a profile with data but neither marker, which includes a count mismatch when earlier
            // data is still present.
            if ((firstPacket && !lastPacket) || (!firstPacket && lastPacket) || !profile.HasData)
            {
                return ProfileReceivedResult.Failed;
            }
            return ProfileReceivedResult.NotReceived;
        }
    }
}
