namespace FM11YXConfigurator.Common
{
    public enum MovementDetectingSettings : byte
    {
        /// <summary>
        /// The source used to decide whether the vehicle is moving, stored as one byte.
        /// </summary>
        Ignition = 0,

        Accelerometer = 1,

        /// <summary> 
        /// Movement Detecting From Ignition and GPS is selected option by Default.
        /// </summary>
        Gps = 2
    }
}
