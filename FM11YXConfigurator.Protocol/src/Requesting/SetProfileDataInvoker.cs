/*
 * Uses reflection to collect one request packet for each matching ProfileSet type, so a whole
 * profile can be sent as a list. Each type in the running assembly whose full name begins with the
 * ProfileSet prefix is built with the profile and appended in the order GetTypes yields it. The
 * SMS event type is built once for each event slot. Packets exposes the collected array once the
 * constructor has returned without throwing.
 */
using System;
using System.Reflection;
using Jalterex.Logging;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class SetProfileDataInvoker
    {
        private IRequestPacket[] _packets;

        private readonly ILog m_log = LogManager.GetLogger("GpsSerialPort");

        public SetProfileDataInvoker(Common.Profile profile)
        {
            // Resets the counter table to a single row before any packet is built, so Rows[0]
            // exists for the index writes below.
            profile.SMSEventCurNum.Rows.Clear(); // счетчик смс событий
            profile.SMSEventCurNum.Rows.Add(0);

            _packets = new IRequestPacket[] { };
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                foreach (Type t in assembly.GetTypes())
                {
                    if (t.FullName.StartsWith(@"FM11YXConfigurator.Protocol.Requesting.ProfileSet"))
                    {
                        // Every matching type needs a constructor taking only a Profile, else ci
                        // is null and the catch hands the failure on.
                        ConstructorInfo ci = t.GetConstructor(new[] { typeof(Common.Profile) });

                        IRequestPacket packet = (IRequestPacket)ci.Invoke(new object[] { profile });
                        Array.Resize(ref _packets, _packets.Length + 1);
                        _packets[_packets.Length - 1] = packet;

                        // The SMS event type gets one packet per slot: the first was built above,
                        // then CurRowIndex runs from 1 to SmsEventCount − 1, so a count of 4 gives
                        // 4 such packets and leaves the row at 3.
                        if (packet.GetType().ToString() == @"FM11YXConfigurator.Protocol.Requesting.ProfileSetSmsEvent")
                            for (int index = 1; index < ProfileConstants.SmsEventCount; index++)
                            {
                                profile.SMSEventCurNum.Rows[0]["CurRowIndex"] = index;
                                packet = (IRequestPacket)ci.Invoke(new object[] { profile });
                                Array.Resize(ref _packets, _packets.Length + 1);
                                _packets[_packets.Length - 1] = packet;
                            }
                    }
                }
            }
            catch (Exception exc)
            {
                // A profile that cannot be sent whole is not sent at all: the failure is logged
                // and handed on.
                m_log.Error("SetProfileDataInvoker().", exc);
                throw;
            }
        }

    /// <summary>
    /// Returns the internal array itself, so any change a caller makes to it shows up here too.
    /// </summary>
    public IRequestPacket[] Packets
    {
      get
      {
        return _packets;
      }
    }
  
  }
}
