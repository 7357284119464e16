using Microsoft.Practices.CompositeUI.Configuration;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
	/// <summary>
	/// The profile parser is responsible for parsing the profile xml file.
	/// </summary>
	public interface ISolutionProfileParser
	{
		/// <summary>
		/// Turns profile XML text into one module description per entry.
		/// </summary>
		IModuleInfo[] Parse(string xml);
	}
}
