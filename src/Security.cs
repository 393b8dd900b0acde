using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Lantebex.Manager
{
    public static class Security
    {
        /// <summary>
        /// 硬件码: this machine's network adapters' physical addresses and its name, hashed and
        /// shown as four groups of four hex digits, e.g. "1A2B-3C4D-5E6F-7A8B" (19 characters).
        /// </summary>
        public static string GetSoftID()
        {
            var addresses = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(a => a != "")
                .OrderBy(a => a, StringComparer.Ordinal);
            string machine = string.Join(";", addresses) + ";" + Environment.MachineName;
            using (var md5 = MD5.Create())
            {
                string hex = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(machine)), 0, 8).Replace("-", "");
                return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
            }
        }
    }
}
