// Stand-in for the NETCore.Encrypt package, which NuGet does not serve here:
// only the one call this program makes, EncryptProvider.Base64Decrypt.
using System;
using System.Text;

namespace NETCore.Encrypt
{
    public static class EncryptProvider
    {
        public static string Base64Decrypt(string input, Encoding encoding)
        {
            return encoding.GetString(Convert.FromBase64String(input));
        }
    }
}
