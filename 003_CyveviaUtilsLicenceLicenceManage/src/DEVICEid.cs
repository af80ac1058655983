using System.Management;
using System.Diagnostics;

namespace Cyvevia.Utils.Licence.LicenceManagerUtils
{
    public class DeviceId
    {
        /// <summary>
        /// 8 characters defines the unique station identity.
        /// </summary>
        public const int LENGTH = 8;

        private string value = string.Empty;


        /// <summary>
        /// Creates a device id from the hash code of the generated
        /// hardware id (MAC address of the network adapter on the PCI bus,
        /// or else the processor id).
        /// </summary>
        public DeviceId()
        {
            // The hardware id is hashed to a 32-bit int and written as eight hex digits. For
            // example, 255 gives "000000FF" and -1 gives "FFFFFFFF", so the result always has
            // LENGTH characters.
            string hostname = GenerateDeviceId();

            var hashCode = hostname.GetHashCode();
            hostname = hashCode.ToString("X" + LENGTH);

            this.value = hostname;
        }

        /// <summary>
        /// The id is stored as given, with no length check.
        /// </summary>
        public DeviceId(string id)
        {
            this.value = id;
        }

        public string Value
        {
            get { return this.value; }
        }

        public override string ToString()
        {
            return Value;
        }



        /// <summary>
        /// Sources are tried in order: the MAC of the first PCI network adapter with colons
        /// removed, then the first processor id longer than LENGTH, then eight zeros. Query
        /// exceptions are logged and the next source is tried. Passing false skips the MAC step.
        /// </summary>
        public static string GenerateDeviceId(bool newFormat = true)
        {
            // Id based on motherboard MAC
            try
            {
                if (newFormat)
                {
                    // ID based on "exact" row in stead of random parsing
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select MACAddress,PNPDeviceID FROM Win32_NetworkAdapter WHERE MACAddress IS NOT NULL AND PNPDeviceID IS NOT NULL");
                    ManagementObjectCollection moc = searcher.Get();
                                        
                    foreach (ManagementObject mo in moc)
                    {
                        string pnpId = mo["PNPDeviceID"].ToString();
                        // Adapters whose PnP id lacks "PCI\" are skipped.
                        if (pnpId.Contains("PCI\\"))
                        {
                            string hostId = mo["MACAddress"].ToString();
                            hostId = hostId.Replace(":", string.Empty);

                            Trace.TraceInformation("GenerateDeviceId: Generate device id from MACAdr: {0}.", hostId);
                            return hostId;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Trace.TraceInformation("GenerateDeviceId: Exception throwed: {0}", e.Message);
            }

            // Id based on the processor id (hardware id)
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor");
                ManagementObjectCollection moc = searcher.Get();
                foreach (ManagementObject mo in moc)
                {
                    string hostId = (string) (mo["ProcessorId"]);
                    // Processor ids of LENGTH characters or fewer are skipped.
                    if (hostId != null && hostId.Length > LENGTH)
                    {
                        Trace.TraceInformation("GenerateDeviceId: Generate device id from processor id: {0}.", hostId);
                        return hostId;
                    }
                }
            }
            catch (System.Exception e)
            {
                Trace.TraceInformation("GenerateDeviceId: Exception throwed: {0}", e.Message);
            }

            // Fall back to a hard coded id
            Trace.TraceInformation("GenerateDeviceId: Could not generate unique device id.");
            // This fallback is identical on every machine.
            string dev = string.Empty.PadRight(LENGTH, '0');
            Trace.TraceInformation("GenerateDeviceId: Generate hardcoded device id: {0}.", dev);
            return dev;
        }
    }
}
