// Stand-in for the maker's shared library JALNOREL.Utility: Base64 of a string's UTF-8 bytes.
using System;
using System.Text;

namespace JALNOREL.Utility.Security
{
    public static class Encrypt
    {
        public static string Base64Encrypt(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }
    }
}
