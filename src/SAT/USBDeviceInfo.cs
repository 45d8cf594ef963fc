/*
 * Picks a SAT interface by listing WMI devices and matching their Description and PNPDeviceID.
 * GetUSBDevices runs one WMI query per class. GetTypeSAT and GetTypeNameSAT walk the classes in
 * WMIGroup in order and stop at the first device that fits a known rule. GetTypeSAT answers with a
 * Funcoes_SAT.SAT value and throws on trouble, while GetTypeNameSAT answers with the enum's int
 * value or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace Ativação_SAT.SAT
{
    class USBDeviceInfo
    {
        /// <summary>
        /// Order matters here: a match among serial ports wins over one among network adapters,
        /// which in turn wins over plain PnP entities.
        /// </summary>
        List<string> WMIGroup = new List<string> { "Win32_SerialPort", "Win32_NetworkAdapter", "Win32_PnPEntity" };

        public USBDeviceInfo()
        { 
        }

        public USBDeviceInfo(string deviceID, string pnpDeviceID, string description)
        {
            this.DeviceID = deviceID;
            this.PnpDeviceID = pnpDeviceID;
            this.Description = description;
        }

        private string DeviceID { get; set; }
        private string PnpDeviceID { get; set; }
        private string Description { get; set; }

        /// <summary>
        /// query is a WMI class name appended to "Select * From". A missing property casts to a
        /// null string. Any failure surfaces as a plain Exception with the default message.
        /// </summary>
        private List<USBDeviceInfo> GetUSBDevices(string query)
        {
            List<USBDeviceInfo> devices = new List<USBDeviceInfo>();
            try
            {
                ManagementObjectCollection collection;
                using (var searcher = new ManagementObjectSearcher("Select * From " + query))
                    collection = searcher.Get();

                foreach (var device in collection)
                {
                    devices.Add(new USBDeviceInfo(
                    (string)device.GetPropertyValue("DeviceID"),
                    (string)device.GetPropertyValue("PNPDeviceID"),
                    (string)device.GetPropertyValue("Description")
                    ));
                }
                collection.Dispose();
                return devices;
            }
            catch
            {
                throw new Exception();
            }
        }

        public Funcoes_SAT.SAT GetTypeSAT()
        {
            try
            {
                for (int i = 0; i < WMIGroup.Count; i++)
                {
                    foreach (USBDeviceInfo device in GetUSBDevices(WMIGroup.ElementAt(i)))
                    {
                        // The rules are tried per device in this order. The serial rule needs the
                        // Description ELMO GMAS and both VID_0525 and PID_A4A7 in the PnP ID,
                        // matched case-sensitively. A null PnP ID here throws and ends the search.
                        if (device.Description == "ELMO GMAS" && device.PnpDeviceID.Contains("VID_0525") && device.PnpDeviceID.Contains("PID_A4A7"))
                        {
                            return Funcoes_SAT.SAT.SATSERIAL;
                        }
                        else if (device.Description == "SAT Sweda" && device.PnpDeviceID != null)
                        {
                            return Funcoes_SAT.SAT.SATETHERNET;
                        }
                        else if (device.Description == "S@T")
                        {
                            // A device described as S@T stops the search with this message instead
                            // of moving on to the next class.
                            throw new Exception("SAT encontrado. Mas necessita fazer a instalação do driver de comunicação.");
                        }
                    }
                }
                // If no device in any class matches, the answer is Ethernet.
                return Funcoes_SAT.SAT.SATETHERNET;
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack trace are not
                // carried over.
                throw new Exception(e.Message);
            }
        }

        public int GetTypeNameSAT()
        {
            try
            {
                for (int i = 0; i < WMIGroup.Count; i++)
                {
                    foreach (USBDeviceInfo device in GetUSBDevices(WMIGroup.ElementAt(i)))
                    {
                        if (device.Description == "ELMO GMAS" && device.PnpDeviceID.Contains("VID_0525") && device.PnpDeviceID.Contains("PID_A4A7"))
                        {
                            return (int)Funcoes_SAT.SAT.SATSERIAL;
                        }
                        else if (device.Description == "SAT Sweda" && device.PnpDeviceID != null)
                        {
                            return (int)Funcoes_SAT.SAT.SATETHERNET;
                        }
                        else if (device.Description == "S@T")
                        {
                            // Here -1 covers three cases: a device described as S@T, no match in
                            // any class, and any exception, including one from GetUSBDevices.
                            return -1;
                        }
                    }
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

    }
}
