namespace FM11YXConfigurator.Common
{
    /// <summary>
    /// Deactivate Auto Geofencing by Ignition / IButton
    /// </summary>
    public enum AutoGeofencingDeactivateBy
    {
	    /// <summary>
	    /// Which input turns automatic geofencing off.
	    /// </summary>
	    Ignition = 0,

	    IButton = 1,
    }

    /// <summary>
    /// Automatic geofencing priority
    /// </summary>
    public enum AutoGeofencingPriority
    {
        /// <summary>
        /// Priority of records made by automatic geofencing.
        /// </summary>
        Low = 0,

        High = 1
    }
}
