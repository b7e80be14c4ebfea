using System.Web.UI;

// The embedded files that pages load by URL (WebResource.axd).
[assembly: WebResource("Org.Evribex.DNJ.Ext.PluginsData.Cycle.jquery.cycle.all.min.js", "text/javascript")]
[assembly: WebResource("Org.Evribex.DNJ.Ext.PluginsData.Common.jquery.easing.js", "text/javascript")]
[assembly: WebResource("Org.Evribex.DNJ.Ext.PluginsData.Jplayer.jquery.jplayer.js", "text/javascript")]
[assembly: WebResource("Org.Evribex.DNJ.Ext.PluginsData.Jplayer.Jplayer.swf", "application/x-shockwave-flash")]
[assembly: WebResource("Org.Evribex.DNJ.Ext.PluginsData.Jplayer.common.css", "text/css")]
[assembly: WebResource("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.js", "text/javascript")]
[assembly: WebResource("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.css", "text/css")]
