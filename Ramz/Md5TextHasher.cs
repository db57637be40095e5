/*
 * Returns the MD5 digest of a string's UTF-8 bytes as 32 lowercase hexadecimal characters.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Ramz
{
    public class Md5TextHasher
    {
        public string Ramz_Sazi(string Str_Text)
        {
            UTF8Encoding Utf8 = new UTF8Encoding();
            byte[] Ramzshode;
            Ramzshode = Utf8.GetBytes(Str_Text);
            MD5CryptoServiceProvider Md5 = new MD5CryptoServiceProvider();
            Byte[] Hash;
            Hash = Md5.ComputeHash(Ramzshode);
            // BitConverter writes bytes as dash-separated uppercase pairs, so bytes 0x9E 0x10
            // become "9E-10" and then "9e10".
            return Regex.Replace(BitConverter.ToString(Hash), "-", "").ToLower();

        }
    }
}
