// Stand-in for the Gdv library's password encryption (Security): a password is sent as the
// Base64 of its SHA-256 hash.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Pridenia.Gdv.Security
{
  public static class PasswordCrypt
  {
    public static string Encrypt(string password)
    {
      using (var sha = SHA256.Create())
        return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty)));
    }
  }
}
