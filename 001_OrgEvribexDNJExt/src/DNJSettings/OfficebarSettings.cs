using System;
using Org.Evribex.DNJ.Settings;

namespace Org.Evribex.DNJ.Ext.DNJSettings
{
    /// <summary>
    /// No officebar options of its own; the stored values come from the base object.
    /// </summary>
    [Serializable]
    public class OfficebarSettings : GenericSettingsObject
    {
        
    }
}
