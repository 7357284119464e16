// Stand-in for the Gdv library's login credentials (Core.Credentials).
namespace Pridenia.Gdv.Core
{
  public class Credentials
  {
    public Credentials(string userName, string password, UserRole role)
    {
      UserName = userName ?? string.Empty;
      Password = password ?? string.Empty;
      Role = role;
    }

    public string UserName { get; }
    public string Password { get; }
    public UserRole Role { get; }
  }
}
