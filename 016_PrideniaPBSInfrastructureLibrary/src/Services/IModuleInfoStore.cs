using Microsoft.Practices.CompositeUI.Configuration;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
	/// <summary>
	/// Provides the module list as xml.
	/// </summary>
	public interface IModuleInfoStore
	{
		/// <summary>
		/// Returns the list as XML text; parsing it is left to the caller.
		/// </summary>
		string GetModuleListXml();
	}
}
