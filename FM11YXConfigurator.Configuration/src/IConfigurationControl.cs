/*
 * Contract for a control that exposes a settable Profile and an EndEdit call.
 */
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Configuration
{
	public interface IConfigurationControl
	{
		Profile Profile {get; set;}

		void EndEdit();
	}
}
