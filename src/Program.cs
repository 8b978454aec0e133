using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

namespace Blitzkrieg_Mod_Exe
{
    class Program
    {
        
        static void Main(string[] args)
        {
            StartGame(args.ToList());

            Thread.Sleep(2000);
            Thread.Sleep(2000);
        }

        private static bool IsProcessOpen(string name)
        {
            return Process.GetProcesses().Any(clsProcess => clsProcess.ProcessName.Contains(name));
        }

        private static void StartGame(List<string> args)
        {
            // A caller's argument with spaces in it is quoted, its quotes and the backslashes before
            // them or at its end escaped, so it reaches the game as one word.
            args = args.Select(arg => arg.Any(Char.IsWhiteSpace)
                ? "\"" + Regex.Replace(arg, @"(\\*)(?=""|\z)", "$1$1").Replace("\"", "\\\"") + "\"" : arg).ToList();
            // Added after the caller's arguments, so these switches always come last on the game's
            // command line.
            args.Add("-mod Blitzkrieg");
            args.Add("-nomovies");
            var process = new Process();
            // Arguments are joined with spaces, so the switch "-mod Blitzkrieg" reaches the game as
            // two words.
            process.StartInfo.Arguments = String.Join(" ", args);
            // Relative path, so the game is looked up in the current working directory.
            process.StartInfo.FileName = @".\RelicCoH.exe";
            process.Start();
        }
    }
}
