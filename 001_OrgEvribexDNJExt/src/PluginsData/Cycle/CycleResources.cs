/*
 * Empty class in the Cycle resources namespace that demands minimal ASP.NET hosting permission.
 */
using System.Security.Permissions;
using System.Web;

namespace Org.Evribex.DNJ.Ext.PluginsData.Cycle
{
    [AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    class CycleResources
    {
    }
}
