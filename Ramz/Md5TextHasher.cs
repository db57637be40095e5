using Ramz;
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
            UTF8Encoding Ramz = new UTF8Encoding();
            byte[] Ramzshode;
            Ramzshode = Ramz.GetBytes(Str_Text);
            MD5CryptoServiceProvider Ramzshodeh = new MD5CryptoServiceProvider();
            Byte[] New_Str;
            New_Str = Ramzshodeh.ComputeHash(Ramzshode);
            return Regex.Replace(BitConverter.ToString(New_Str), "-", "").ToLower();

        }
    }
}
