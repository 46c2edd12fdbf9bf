// Stand-in for WifiPowerManager.exe, the product's program that manages the wifi adapter's power.
// It drives no device: it prints that it started and ends.
using System;

namespace WifiPowerManager
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("WifiPowerManager started");
        }
    }
}
