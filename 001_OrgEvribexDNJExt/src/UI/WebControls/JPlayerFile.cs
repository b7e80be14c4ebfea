/*
 * Holds the jPlayer control, its playlist item type and two empty resource marker classes.
 * CreateChildControls loads the embedded HTML template and replaces JplayerID with a per-control
 * value. It then adds a hidden playedTime input to the container. In the designer it inlines the
 * embedded stylesheet in a style element. At run time it instead links that stylesheet and
 * registers the jplayer script in the header. It then appends the embedded script.js with the same
 * id value, the SWF web resource URL and the first playlist URL filled in. Because the template
 * and the script get the same id value, the generated markup and script refer to the same
 * elements.
 */
using System;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using System.IO;
using Org.Evribex.DNJ.UI.WebControls;
using Org.Evribex.DNJ.Collections;
using Org.Evribex.DNJ.Ext.UI.WebControls;
using System.Reflection;
using Org.Evribex.DNJ.Helpers;
using Org.Evribex.DNJ.Config;
using Org.Evribex.DNJ.UI.Design.WebControls;
using Org.Evribex.DNJ.Ext.PluginsData.Jplayer;
using Org.Evribex.DNJ.Ext.DNJSettings;
using Org.Evribex.DNJ.Ext.Common;

namespace Org.Evribex.DNJ.Ext.UI.WebControls
{
    /// <summary>
    /// One playlist entry, holding a URL with a designer URL picker.
    /// </summary>
    [Serializable]
    public class JPlayerFile
    {
        public JPlayerFile()
        { }

        private string _url;
        [Editor(typeof(UrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
    }

	[ToolboxData("<{0}:Jplayer Height=\"100px\" runat=server></{0}:Jplayer>")]
    [Designer(typeof(JQueryUIControlDesigner))]
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class Jplayer : JQueryUIControl , IDNJPlugin
    {
        /// <summary>
        /// Hidden input created anew on each CreateChildControls and placed inside the player
        /// container.
        /// </summary>
        private HtmlInputHidden tbxPlayedTime;

        [Category("$.DNJ Settings")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DefaultValue("")]
        [MergableProperty(false)]
        [DisplayName("PlayList")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DNJGenericCollection<JPlayerFile> PlayList
        {
            get {return _playList;}
        }
        private DNJGenericCollection<JPlayerFile> _playList = new DNJGenericCollection<JPlayerFile>();
        /// <summary>
        /// CreateChildControls builds the container id and the template ids from ID.
        /// </summary>
        public Jplayer()
            : base()
        {
             EnsureID();
        }


        protected override void CreateChildControls()
        {
            // Container id is ID plus "Ctrl", so player1 gives player1Ctrl.
            string _jp = this.ID + "Ctrl";

            HtmlGenericControl JPContainer = new HtmlGenericControl("div");
            
            JPContainer.ID = _jp;
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream htmlStream = assembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Jplayer.PlayerTemplate.htm");
            // If the resource name is wrong the stream is null and the reader throws.
            StreamReader htmlReader = new StreamReader(htmlStream, Encoding.UTF8);
            // The whole template is read as one string before placeholders are replaced.
            string res_html = htmlReader.ReadToEnd();
            htmlReader.Close();
            // Every occurrence of JplayerID is replaced. The script below gets the identical
            // value, so both point at the same element ids.
            res_html = res_html.Replace("JplayerID", this.ID + "_" + JPContainer.UniqueID);
            JPContainer.InnerHtml = res_html;

            // The hidden input is added after InnerHtml is set, because setting InnerHtml replaces
            // the container's existing child controls.
            this.tbxPlayedTime = new HtmlInputHidden();
            this.tbxPlayedTime.Attributes.Add("class", "playedTime");
            JPContainer.Controls.Add(this.tbxPlayedTime);

            if (DesignMode)
            {
                // In the designer the stylesheet text is put in a style element on the control. At
                // run time it is linked in the header instead.
                Stream cssStream = assembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Jplayer.common.css");
                StreamReader cssReader = new StreamReader(cssStream, Encoding.UTF8);
                string res_css = cssReader.ReadToEnd();
                cssReader.Close();

                HtmlGenericControl style = new HtmlGenericControl("style");
                style.InnerHtml= res_css;
                this.Controls.Add(style);
            }

            if (!DesignMode)
            {
                // The stylesheet URL comes from the web resource handler, keyed by
                // JplayerResources, whose assembly holds the resource.
                PageHelper.RegisterHeaderCSS(Page.ClientScript.GetWebResourceUrl(typeof(JplayerResources), "Org.Evribex.DNJ.Ext.PluginsData.Jplayer.common.css"), 
                    Page.Header);

                // The name jplayer is mapped to its embedded script before RegisterDNJResource
                // looks it up.
                ResourcesConfig.AddResource("jplayer", "Org.Evribex.DNJ.Ext.PluginsData.Jplayer.jquery.jplayer.js");
                PageHelper.RegisterDNJResource("jplayer", Page.Header);
                
                Stream scriptStream = assembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Jplayer.script.js");
                StreamReader scriptReader = new StreamReader(scriptStream, Encoding.UTF8);
                string res_script = scriptReader.ReadToEnd();
                scriptReader.Close();
                res_script = res_script.Replace("JplayerID", this.ID + "_" + JPContainer.UniqueID);
                // JplayerSWFURL becomes the SWF web resource URL with "&" appended.
                res_script = res_script.Replace("JplayerSWFURL", Page.ClientScript.GetWebResourceUrl(typeof(JplayerResources), "Org.Evribex.DNJ.Ext.PluginsData.Jplayer.Jplayer.swf") + "&");
                
                // Only the first track is written into the script, with a leading "~/" removed,
                // e.g. "~/media/a.mp3" gives "media/a.mp3". An empty list leaves "{File}" as it is.
                if (PlayList.Count > 0 && PlayList[0] != null)
                    res_script = res_script.Replace("{File}", PlayList[0].Url.Replace("~/", ""));

                PageHelper.AppendJQueryScript(res_script, Page.Header);
            }
            
            // The container is added before base.CreateChildControls runs.
            this.Controls.Add(JPContainer);
            base.CreateChildControls();
        }



        #region IDNJPlugin Members

        /// <summary>
        /// Fixed version text reported through IDNJPlugin.
        /// </summary>
        public string Version()
        {
            return "0.2.4";
        }

        public bool Embedded()
        {
            return true;
        }

        #endregion
    }

}

namespace Org.Evribex.DNJ.Ext.PluginsData.Common
{
    /// <summary>
    /// Empty marker class for the Common plugin data namespace, which holds the easing script that
    /// Cycle maps.
    /// </summary>
    [System.Web.AspNetHostingPermissionAttribute(
                 System.Security.Permissions.SecurityAction.Demand,
                 Level = System.Web.AspNetHostingPermissionLevel.Minimal)]
    class CommonResources
    { }
}

namespace Org.Evribex.DNJ.Ext.PluginsData.Jplayer
{
	/// <summary>
	/// Type passed to GetWebResourceUrl to locate the player's stylesheet and SWF.
	/// </summary>
	[System.Web.AspNetHostingPermissionAttribute(
				 System.Security.Permissions.SecurityAction.Demand,
				 Level = System.Web.AspNetHostingPermissionLevel.Minimal)]
	class JplayerResources
	{ }
}
