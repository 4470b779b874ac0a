// Stand-in for the updater (autoupdate.exe): it records what it was asked (the package URL, the
// program to update and its process id) in autoupdate.log beside itself, and ends.
using System;
using System.IO;

namespace AutoUpdate
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "autoupdate.log");
            File.AppendAllText(log, string.Join("\t", args) + Environment.NewLine);
        }
    }
}
