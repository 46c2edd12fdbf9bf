/*
 * Reads the supported wifi setting from app config and decides whether wifi power may change.
 */
using System;
using System.Configuration;

namespace StaticTools
{
    public enum wifiSetting
    {
        None,
        Default
    }

    public static class WifiStaticSettings
    {
        public static wifiSetting SupportWifiSetting
        {
            get
            {
                // Parsed on each access; a missing or unknown value throws.
                return (wifiSetting)Enum.Parse(typeof(wifiSetting), ConfigurationManager.AppSettings["SupportWifiSetting"]);
            }
        }

        public static bool SupportWifiPowerChange()
        {
            return SupportWifiSetting != wifiSetting.None;
        }
    }
}
