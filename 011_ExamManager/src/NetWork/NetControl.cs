/*
 * Finds an IPv4 address string for this machine and its host name, trying a WMI adapter query
 * first and DNS only if that query throws.
 */
using System;
using System.Management;
using System.Net;
using System.Net.Sockets;

namespace ExamManager.NetWork
{
    public static class NetControl
    {
        public static string GetIPAddress()
        {
            // Starts from a random dotted address with each octet in 0 to 253. This value is
            // returned when neither lookup below supplies one.
            Random rd = new Random();
            int ip_oct1 = rd.Next(0, 254);
            int ip_oct2 = rd.Next(0, 254);
            int ip_oct3 = rd.Next(0, 254);
            int ip_oct4 = rd.Next(0, 254);
            string ipaddress = ip_oct1 + "." + ip_oct2 + "." + ip_oct3 + "." + ip_oct4;
            try
            {
                //获取一系列活动的网卡信息
                ManagementClass manager = new ManagementClass("Win32_NetworkAdapterConfiguration");

                //返回启用网卡的IP地址
                foreach (ManagementObject mo in manager.GetInstances())
                {
                    // Returns the first address of the first IP-enabled adapter. If no adapter is
                    // enabled, the loop ends and the random default is returned without trying
                    // DNS.
                    if (Convert.ToBoolean(mo["ipEnabled"]))
                    {
                        return (mo["IPAddress"] as string[])[0];
                    }
                }
            }
            catch
            {
                // Runs only when the WMI query throws. It keeps the last IPv4 entry, so with two
                // IPv4 addresses the second one wins.
                try
                {
                    //使用DNS获取本机的IP地址
                    IPHostEntry ipHost = Dns.GetHostEntry(Environment.UserDomainName);
                    for (int i = 0; i != ipHost.AddressList.Length; i++)
                    {
                        if (ipHost.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                        {
                            byte[] address = ipHost.AddressList[i].GetAddressBytes();
                            ipaddress = address[0] + "." + address[1] + "." + address[2] + "." + address[3];
                        }
                    }
                }
                catch { }
            }
            return ipaddress;
        }

        /// <summary>
        /// 获取当前主机名
        /// </summary>
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }
    }
}
