namespace FM11YXConfigurator.Common
{
    /// <summary>
    /// Digital Output argument
    /// </summary>
    public enum IO
    {
        /// <summary>
        /// Logic Zero
        /// </summary>
        Low = 0,

        /// <summary>
        /// Logic One
        /// </summary>
        High = 1,

        /// <summary>
        /// Device in panic state
        /// </summary>
        Panic = 2,

        /// <summary>
        /// Digital output values; codes 4–7 name the SW21–SW24 states.
        /// </summary>
        Reserved = 3,

        SW21 = 4,

        SW22 = 5,

        SW23 = 6,

        SW24 = 7,
    }

    public enum IOEventGenerating
    {
        /// <summary>
        /// The condition under which an I/O element makes a record.
        /// </summary>
        EventOnExit = 0,

        EventOnEntrance = 1,

        EventOnBoth = 2,

        Monitoring = 3,

        Hysteresis = 4,

        OnChange = 5,
    }

    public enum IOOperand
    {
        /// <summary>
        /// How several I/O conditions are combined.
        /// </summary>
        Or = 0,

        And = 1
    }

    public enum IOStatus : byte
    {
        /// <summary>
        /// Whether an I/O element is in use, stored as one byte.
        /// </summary>
        Disabled = 0,

        Enabled = 1
    }

    /// <summary>
    /// Kind and width of an I/O element; combined, the width bits give its size in bytes in a
    /// record, so the kind bits are zero.
    /// </summary>
    [System.Flags]
    public enum IOType : byte
    {
        Reserved = 0,

        DigitalInput = 0,

        AnalogInput = 0,

        Rom = 0,

        Binary = 1,

        Bit32 = 4,

        Bit64 = 8
    }
}
