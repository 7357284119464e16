using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Configuration;

namespace Pridenia.PBS.Infrastructure.Library.Services
{
	/// <summary>
	/// This interface extends the interface <see cref="IModuleInfo"/> with the dependency information.
	/// </summary>
	public interface IDependentModuleInfo : IModuleInfo
	{
		/// <summary>
		/// Dependencies are given as module names, in the same form as Name.
		/// </summary>
		IList<string> Dependencies { get;}

		string Name { get;}
	}
}
