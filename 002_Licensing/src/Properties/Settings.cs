/*
 * Per-user settings of the licensing tool, read and written through the shared Default instance;
 * the base class keeps changes only after its Save is called.
 */
using System.Configuration;
using System.Drawing;

namespace BrateNix.Licensing.UI.Properties
{
    /// <summary>
    /// The user settings of the Licensing UI console.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that its values can be read and written from several
        /// threads.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DeveloperName
        {
            // Each property reads and writes the stored value under its own name.
            get { return (string)this["DeveloperName"]; }
            set { this["DeveloperName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DeveloperKey
        {
            get { return (string)this["DeveloperKey"]; }
            set { this["DeveloperKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastProjectFile
        {
            get { return (string)this["LastProjectFile"]; }
            set { this["LastProjectFile"] = value; }
        }

        /// <summary>
        /// The "0, 0" default is turned into a Point by its type converter, giving the point (0,
        /// 0).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point MainLocation
        {
            get { return (Point)this["MainLocation"]; }
            set { this["MainLocation"] = value; }
        }
    }
}
