/*
 * Command-line demo that parses a Gregorian date and a text, prints the text's MD5 hash and the
 * date's Persian form, weekday and validity, then shows the text in a Yes/No FarsiMessagbox and
 * prints the result.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using priraria;
using Ramz;

namespace example
{
    class Program
    {
        // example.exe TEXT YYYY-MM-DD
        [STAThread]
        static void Main(string[] args)
        {
            DateTime Miladi = DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            Console.WriteLine("MD5: " + new Md5TextHasher().Ramz_Sazi(args[0]));

            FarsiDate Shamsi = new FarsiDate();
            // The instance method takes month, day, year in that order.
            Shamsi.MiladiToShamsi(Miladi.Month, Miladi.Day, Miladi.Year);
            Console.WriteLine("Date: " + Shamsi.Date);
            Console.WriteLine("Week: " + Shamsi.Week);
            Console.WriteLine("IsValidDate: " + FarsiDate.IsValidDate(Shamsi.Date));

            DialogResult result = FarsiMessagbox.Show(args[0], Shamsi.Date, FMessageBoxButtons.YesNo, FMessageBoxIcon.Question);
            Console.WriteLine("Result: " + result);
        }
    }
}
