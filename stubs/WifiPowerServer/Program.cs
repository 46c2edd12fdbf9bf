// Stand-in for WifiPowerServer.exe, the elevated service that changes the wifi adapter's power.
// It drives no device: it serves the same contract, prints each call and answers true.
using System;
using System.ServiceModel;
using StaticTools;

namespace WifiPowerServer
{
    [ServiceContract]
    public interface IWifiPowerServer
    {
        [OperationContract]
        bool Initial();

        [OperationContract]
        bool SetPower(bool setLow, wifiSetting Product);
    }

    class Program : IWifiPowerServer
    {
        const string Address = "http://localhost:8733/WifiPowerServer";

        public bool Initial()
        {
            Console.WriteLine("Initial");
            return true;
        }

        public bool SetPower(bool setLow, wifiSetting Product)
        {
            Console.WriteLine("SetPower setLow=" + setLow + " Product=" + Product);
            return true;
        }

        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(Program), new Uri(Address));
            host.AddServiceEndpoint(typeof(IWifiPowerServer), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("WifiPowerServer listening on " + Address + ", Enter stops it");
            Console.ReadLine();
            host.Close();
        }
    }
}
