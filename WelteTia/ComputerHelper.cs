/*
 * Reads identifiers of the local Windows computer: CPU, motherboard and BIOS values through a
 * generic WMI class query, a disk serial through a WMI search, and the computer name from the
 * environment. Each method catches exceptions and falls back to an empty string.
 */
using System;
using System.Net;
using System.Management; //必须添加此引用using System.Management
using System.Security.Cryptography;

namespace WelteTia
{
    public class ComputerHelper
    {
        public ComputerHelper()
        {
        }


        /// <summary>  
        /// 获取CPU的ID  
        /// </summary>  
        public static string GetCpuID()
        {
            return GetComputerPropertyValue("Win32_Processor", "ProcessorId");
        }
        /// <summary>
        /// 获得主板序列号
        /// </summary>
        public static string GetMotherboardSN()
        {
            return GetComputerPropertyValue("Win32_BaseBoard", "SerialNumber");
        }
        /// <summary>
        /// 获得BIOS序列号
        /// </summary>
        public static string GetBiosSN()
        {
            return GetComputerPropertyValue("Win32_BIOS", "SerialNumber");
        }


        /// <summary>
        /// Loads the WMI class named by infoName and returns the named property of its first
        /// instance as text, while null or empty arguments return "" at once.
        /// </summary>
        public static string GetComputerPropertyValue(string infoName, string propertyName)
        {
            string computerPropertyValue = "";

            if (infoName == null) return computerPropertyValue;
            if (propertyName == null) return computerPropertyValue;
            if (infoName.Length < 1 || propertyName.Length < 1) return computerPropertyValue;

            try
            {
                System.Management.ManagementClass mc = new System.Management.ManagementClass(infoName);
                ManagementObjectCollection moc = mc.GetInstances();
   
                string strPropertyValue = "";
                // Only the first instance is read, and with no instances the result stays empty.
                foreach (ManagementObject mo in moc)
                {
                    // A missing property or a null Value throws here, and the catch below leaves
                    // the result empty.
                    strPropertyValue = mo.Properties[propertyName].Value.ToString(); 
                    break;
                }
               
                computerPropertyValue = strPropertyValue;
            }
            catch
            { 
            }

            if (computerPropertyValue == null) computerPropertyValue = "";

            return computerPropertyValue;
        }


        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        public static string GetHardDiskID()
        {
            string hardDiskID = "";

            try
            {
                ManagementObjectSearcher wmis = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                string serial = null;
                foreach (ManagementObject mo in wmis.Get())
                {
                    serial = mo["SerialNumber"].ToString().Trim();
                    break;
                }

                // Returns from inside the try, so the empty-string fallback below is reached only
                // when the query or a property read throws.
                return serial;

            }
            catch
            {

            }

            if (hardDiskID == null) hardDiskID = "";
            return hardDiskID;
        }


        /// <summary>
        /// 获取计算机名称
        /// </summary>
        public static string GetComputerName()
        {
            string computerName = "";

            try
            {
                string machineName = Environment.MachineName;
                // The machine name is lower-cased, but the user-name fallback below is used as it
                // stands.
                machineName = machineName.ToLower();  //变成小写机器名
                if (machineName.Length < 1)
                {
                    machineName = Environment.UserName;  //没有机器名则取用户名
                }
                computerName = machineName;
            }
            catch
            {
                // Dns.GetHostName is tried only if reading the environment threw, and if it also
                // fails the result stays empty.
                try
                {
                    computerName = Dns.GetHostName();   //  这个也可以获取计算机名称 Dns.GetHostName();
                }
                catch
                {
                }
            }

            if (computerName == null) computerName = "";

            return computerName;
        }
    }
}
