/*
 * Either launches WifiPowerManager.exe from the program's own folder, when the first argument is
 * "inistart", or asks a WCF service through WifiPowerServerClient to set wifi power with setLow
 * false. Both paths act only when WifiStaticSettings.SupportWifiPowerChange() returns true. Errors
 * are logged through Tools.ShowLog, not rethrown.
 */
using System;
using ReStoreWifiPower.WifiPowerServer;
using StaticTools;
using System.Threading;
using System.ServiceModel;
using System.IO;
using System.Reflection;

namespace ReStoreWifiPower
{
    class Program
    {
        static void Main(string[] args)
        {
            // The argument must match exactly; a null, empty or different first argument takes the
            // else branch.
            if(args != null && args.Length > 0 && args[0] == "inistart")
            {
                try
                {
                    if(WifiStaticSettings.SupportWifiPowerChange())
                    {
                        // The path is the entry assembly's directory joined with a backslash and
                        // the executable name; no arguments are passed.
                        Tools.RunProcess(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\WifiPowerManager.exe", "");
                    }
                }
                catch(Exception ex)
                {
                    Tools.ShowLog("SetWifiPower get error:" + ex.Message, "ReStoreWifiPower");
                }
            }
            else
            {
                SetWifiPower(false);
            }
        }


        /// <summary>
        /// setLow is sent unchanged to the service, along with
        /// WifiStaticSettings.SupportWifiSetting as the product.
        /// </summary>
        public static void SetWifiPower(bool setLow)
        {
            try
            {
                if (WifiStaticSettings.SupportWifiPowerChange())
                {
                    WifiPowerServerClient wifiPowerServer = null;

                    Tools.ShowLog("SetWifiPower start", "ReStoreWifiPower");
                    Tools.ShowLog("SetWifiPower setLow : " + setLow, "ReStoreWifiPower");

                    if (wifiPowerServer == null)
                    {
                        int i = 0;

                        // Each failed attempt waits 500 ms, so ten failures give about five
                        // seconds of waiting before giving up.
                        while (wifiPowerServer == null && i < 10)
                        {
                            try
                            {
                                Tools.ShowLog("SetWifiPower new WifiPowerServerClient count:" + i, "ReStoreWifiPower");
                                wifiPowerServer = new WifiPowerServerClient();
                                if(wifiPowerServer == null)
                                {
                                    Thread.Sleep(500);
                                    i++;
                                }
                            }
                            catch
                            {
                                Thread.Sleep(500);
                                i++;
                            }
                        }
                    }

                    // Reaching this with null means all ten constructor attempts threw.
                    if (wifiPowerServer == null)
                    {
                        Tools.ShowLog("wifiPowerServer == null", "ReStoreWifiPower");
                    }
                    else if (wifiPowerServer.Initial() == false)
                    {
                        Tools.ShowLog("wifiPowerServer.Initial() is false", "ReStoreWifiPower");
                    }
                    else
                    {
                        wifiPowerServer.SetPower(setLow, WifiStaticSettings.SupportWifiSetting);
                        wifiPowerServer.Close();
                    }

                    Tools.ShowLog("SetWifiPower end", "ReStoreWifiPower");
                }
            }
            catch(Exception ex)
            {
                // Exceptions from Initial, SetPower or Close land here, and only their message is
                // logged.
                Tools.ShowLog("SetWifiPower get error:" + ex.Message, "ReStoreWifiPower");
            }
        }
    }
}
