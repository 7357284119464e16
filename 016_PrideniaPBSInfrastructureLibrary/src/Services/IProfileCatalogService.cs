namespace Pridenia.PBS.Infrastructure.Library.Services
{
	/// <summary>
	/// The profile catalog service is responsible for selecting the right profile.
	/// </summary>
	public interface IProfileCatalogService
	{
		/// <summary>
		/// Takes the user's roles and returns the selected catalog as a string.
		/// </summary>
		string GetProfileCatalog(string[] roles);

		string Url { get; set; }
	}
}
