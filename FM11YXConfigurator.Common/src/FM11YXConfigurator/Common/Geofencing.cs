/*
 * Geofence zone shape, and which crossings raise an event: enter, exit or both.
 */
namespace FM11YXConfigurator.Common
{
    public enum GeofencingShape
    {
        Circle = 0,

        Rectangle = 1,
    }

    public enum GeofencingEvents
    {
        NoEvent = 0,

        OnEnter = 1,

        OnExit  = 2,

        OnBoth = 3,
    }
}
