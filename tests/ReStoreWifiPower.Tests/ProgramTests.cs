/*
 * End-to-end tests that run ReStoreWifiPower.exe and check its log against a running
 * WifiPowerServer, without one, and with the inistart argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ReStoreWifiPower.Tests
{
    public class ProgramTests
    {
        static Process Start(string program, string arguments)
        {
            // Executables are resolved next to the test assembly, and UseShellExecute must be
            // false for the streams to be redirected.
            return Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program), arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
        }

        static string Run(string arguments)
        {
            using (Process process = Start("ReStoreWifiPower.exe", arguments))
            {
                // Reading to the end waits until the program closes its output, so the test sees
                // its whole log.
                return process.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void RestoreSetsPowerThroughTheServer()
        {
            using (Process server = Start("WifiPowerServer.exe", ""))
            {
                // Waits for the listening line so the server is open before the client runs.
                server.StandardOutput.ReadLine();
                string output = Run("");
                // Enter makes the server close, which lets ReadToEnd return.
                server.StandardInput.WriteLine();
                Assert.Contains("SetPower setLow=False Product=Default", server.StandardOutput.ReadToEnd());
                Assert.Contains("[ReStoreWifiPower] SetWifiPower end", output);
                Assert.DoesNotContain("error", output);
            }
        }

        [Fact]
        public void RestoreWithoutServerLogsTheError()
        {
            Assert.Contains("[ReStoreWifiPower] SetWifiPower get error:", Run(""));
        }

        [Fact]
        public void InistartStartsWifiPowerManager()
        {
            Assert.Contains("WifiPowerManager started", Run("inistart"));
        }
    }
}
