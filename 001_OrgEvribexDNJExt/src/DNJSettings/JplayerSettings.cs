/*
 * Settings type for the player, with no members beyond those it inherits.
 */
using System;
using Org.Evribex.DNJ.Settings;

namespace Org.Evribex.DNJ.Ext.DNJSettings
{
    [Serializable]
    public class JPlayerSettings : GenericSettingsObject
    {
        
    }
}
