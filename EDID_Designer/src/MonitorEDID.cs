using System.Collections.Generic;
using Microsoft.Win32;

namespace EDID_Designer
{
    /// <summary>
    /// The monitors the system knows, from the keys it keeps for display devices:
    /// Enum\DISPLAY\model\instance, with the EDID in the instance's "Device Parameters".
    /// </summary>
    public static class MonitorEDID
    {
        private const string displayKey = @"SYSTEM\CurrentControlSet\Enum\DISPLAY";

        /// <summary>
        /// Adds a model name to monitors and its instance name to displayNames for each monitor
        /// that is attached (its instance has a "Control" subkey) and has an EDID.
        /// </summary>
        public static void GetActiveMonitors(ref List<string> monitors, ref List<string> displayNames)
        {
            RegistryKey display = Registry.LocalMachine.OpenSubKey(displayKey);
            if (display == null)
                return;

            foreach (string model in display.GetSubKeyNames())
            {
                RegistryKey modelKey = display.OpenSubKey(model);
                foreach (string instance in modelKey.GetSubKeyNames())
                {
                    RegistryKey instanceKey = modelKey.OpenSubKey(instance);
                    RegistryKey parameters = instanceKey.OpenSubKey("Device Parameters");
                    if (instanceKey.OpenSubKey("Control") != null && parameters != null
                        && parameters.GetValue("EDID") is byte[])
                    {
                        monitors.Add(model);
                        displayNames.Add(instance);
                    }
                }
            }
        }

        /// <summary>
        /// The whole EDID stored for the monitor, extension blocks included; null when there is
        /// none.
        /// </summary>
        public static byte[] ReadCurrentMonitorEDID(string monitor, string displayName)
        {
            RegistryKey parameters = Registry.LocalMachine.OpenSubKey(
                displayKey + "\\" + monitor + "\\" + displayName + "\\Device Parameters");
            if (parameters == null)
                return null;
            return parameters.GetValue("EDID") as byte[];
        }
    }
}
