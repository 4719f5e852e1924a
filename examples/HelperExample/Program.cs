/*
 * Prints the fiscal storage warning texts for a bit mask taken from the first argument, or for
 * zero when no argument is given.
 */
using System;
using QuameDex.Helper;

namespace HelperExample
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int warnings = args.Length > 0 ? int.Parse(args[0]) : 0;
            Console.WriteLine("Fiscal storage warnings {0}: {1}", warnings, CashregisterHelper.GetFiscalStorageWarnings(warnings));
        }
    }
}
