using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.DataStructures
{
    /// <summary>
    /// Values of a geofence frame as the Frame table stores them; a zone is the frame's row.
    /// </summary>
    public static class Geofence
    {
        public enum Zones : byte { Zone1 = 0, Zone2 = 1, Zone3 = 2, Zone4 = 3, Zone5 = 4 }

        public enum Shape : byte { Circle = GeofencingShape.Circle, Rectangle = GeofencingShape.Rectangle }

        public enum Priority : byte { Low = 0, High = 1, Panic = 2 }

        public enum GenerateEvent : byte
        {
            NoEvent = GeofencingEvents.NoEvent, Enter = GeofencingEvents.OnEnter, Exit = GeofencingEvents.OnExit, Both = GeofencingEvents.OnBoth
        }
    }

    /// <summary>
    /// Values of the AutoGeofencing table.
    /// </summary>
    public static class AutoGeofencingDataReport
    {
        public enum Status : byte { Disabled = 0, Enabled = 1 }

        public enum Deactivate : byte { Ignition = 0, IButton = 1 }

        public enum Priority : byte { Low = 0, High = 1 }

        public enum GenerateEvent : byte
        {
            NoEvent = GeofencingEvents.NoEvent, Enter = GeofencingEvents.OnEnter, Exit = GeofencingEvents.OnExit, Both = GeofencingEvents.OnBoth
        }
    }
}
