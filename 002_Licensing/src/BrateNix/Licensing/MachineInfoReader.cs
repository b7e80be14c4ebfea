/*
 * Asks WMI for this machine's processor ID and returns the first non-null ProcessorId as text,
 * falling back to an empty string when none is reported.
 */
using System;
using System.Management;

namespace BrateNix.Licensing
{
    /// <summary>
    /// Reads identifiers of this machine through WMI.
    /// </summary>
    public static class MachineInfoReader
    {
        public static string GetProcessorID()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
            {
                foreach (ManagementObject processor in searcher.Get())
                {
                    object id = processor["ProcessorId"];
                    // On machines with several processors, only the first reported ID is used and
                    // the others are never read.
                    if (id != null)
                    {
                        return id.ToString();
                    }
                }
            }
            return string.Empty;
        }
    }
}
