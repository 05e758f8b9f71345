/*
 * Empty sealed control with only an empty parameterless constructor.
 */
using System.Windows.Forms;

namespace FM11YXConfigurator.Configuration
{
    public sealed class GsmControl : Control
    {
        public GsmControl()
        {
            
        }
    }
}
