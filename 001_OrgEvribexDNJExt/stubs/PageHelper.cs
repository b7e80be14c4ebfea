// Stand-in for the jQuery control framework (Org.Evribex.DNJ): only the members that
// 001_OrgEvribexDNJExt/src calls, written from those callers.
using System.Collections.Generic;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Org.Evribex.DNJ.Config;

namespace Org.Evribex.DNJ.Helpers
{
    /// <summary>
    /// Writes scripts and style sheets into the page head.
    /// </summary>
    public static class PageHelper
    {
        /// <summary>
        /// Calls a jQuery plugin on the selector with the options once the document is ready.
        /// </summary>
        public static void AppendJQueryPlugin(string selector, string pluginName, string settings, HtmlHead header)
        {
            AppendJQueryScript("$(function () { $('" + selector + "')." + pluginName + "(" + settings + "); });", header);
        }

        public static void AppendJQueryScript(string script, HtmlHead header)
        {
            header.Controls.Add(new LiteralControl("<script type=\"text/javascript\">" + script + "</script>\n"));
        }

        /// <summary>
        /// Links the embedded script mapped to the name by ResourcesConfig.AddResource, once a page.
        /// </summary>
        public static void RegisterDNJResource(string name, HtmlHead header)
        {
            KeyValuePair<Assembly, string> resource = ResourcesConfig.GetResource(name);
            RegisterScript(resource.Key.GetTypes()[0], resource.Value, header);
        }

        public static void RegisterHeaderCSS(string url, HtmlHead header)
        {
            if (Once(header, "css:" + url))
            {
                header.Controls.Add(new LiteralControl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + url + "\" />\n"));
            }
        }

        internal static void RegisterScript(System.Type owner, string resourceName, HtmlHead header)
        {
            if (Once(header, "script:" + resourceName))
            {
                string url = header.Page.ClientScript.GetWebResourceUrl(owner, resourceName);
                header.Controls.Add(new LiteralControl("<script type=\"text/javascript\" src=\"" + url + "\"></script>\n"));
            }
        }

        private static bool Once(HtmlHead header, string key)
        {
            key = "Org.Evribex.DNJ:" + key;
            if (header.Page.Items.Contains(key))
            {
                return false;
            }
            header.Page.Items[key] = true;
            return true;
        }
    }
}
