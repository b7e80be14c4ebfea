using System.Security.Permissions;
using System.Web;

namespace Org.Evribex.DNJ.Ext.PluginsData.Officebar
{
    /// <summary>
    /// Marker type used as the anchor when resource URLs are resolved for the Officebar plugin files.
    /// </summary>
    [AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    class OfficebarResources
    {
    }
}
