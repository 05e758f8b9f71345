/*
 * Kinds of parameter; Unknown is zero, the default value of an unset field.
 */
namespace FM11YXConfigurator.Protocol
{
    public enum ParameterType
    {
        Unknown = 0,
        Global = 1,
        Profile = 2,
        Can = 3,
    }
}
