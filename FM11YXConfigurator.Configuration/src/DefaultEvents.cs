/*
 * Declares an internal class with no members or behavior.
 */
namespace FM11YXConfigurator.Configuration
{
    internal class DefaultEvents
    {
    }   
}
