/*
 * Static helpers for console logging and starting external programs.
 */
using System;
using System.Diagnostics;

namespace StaticTools
{
    public static class Tools
    {
        public static void ShowLog(string message, string tag)
        {
            // Tag "A" and message "b" print "[A] b".
            Console.WriteLine("[" + tag + "] " + message);
        }

        public static void RunProcess(string fileName, string arguments)
        {
            Process.Start(fileName, arguments);
        }
    }
}
