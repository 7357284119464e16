// ReSharper disable CheckNamespace
namespace Pridenia.PBS.Core.General
{
  /// <summary>
  /// Both values are set only by the constructors.
  /// </summary>
  public class ContactPerson
  {
    public string Phone { get; private set; }

    public string Name { get; private set; }

    public ContactPerson(string name, string phone)
    {
      Phone = phone;
      Name = name;
    }

    /// <summary>
    /// Both properties become the literal text unknown.
    /// </summary>
    public ContactPerson()
      : this("unknown", "unknown")
    {
    }
  }
}
