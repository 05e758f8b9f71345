using System.Windows.Forms;

namespace FM11YXConfigurator.Configuration
{
    /// <summary>
    /// Parent entry of the feature pages, with no behaviour of its own.
    /// </summary>
    public sealed class FeaturesControl : Control
    {
    }
}
