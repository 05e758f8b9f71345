/*
 * Lists the possible sources of a profile's data.
 */
namespace FM11YXConfigurator.Configuration
{
	public enum ProfileSourceType
	{
		/// <summary>
		/// As the first member, this is the enum's default (zero) value.
		/// </summary>
		NotLoaded,
		Device,
		File,
	}
}
