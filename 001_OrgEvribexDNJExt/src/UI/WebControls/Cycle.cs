/*
 * Shows a set of images in one container div and attaches the jQuery cycle plugin to that div.
 * CreateChildControls fills the div with one Image per ImageFile, but only the first in the
 * designer. Outside the designer it also maps the names cycle and easing to embedded script paths.
 * SaveSettings puts Settings into the state array and emits the plugin call on the div's client
 * id, using the text form of the settings. It then registers the easing and cycle scripts in the
 * page header under those same names. LoadSettings reads the settings back from the same array
 * slot.
 */
namespace Org.Evribex.DNJ.Ext.UI.WebControls
{
    using System;
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using DNJSettings;
    using System.Drawing;
    using Org.Evribex.DNJ.Collections;
    using Org.Evribex.DNJ.Config;
    using Org.Evribex.DNJ.Helpers;
    using Org.Evribex.DNJ.Settings;
    using Org.Evribex.DNJ.UI.Design.WebControls;
    using Org.Evribex.DNJ.UI.WebControls;
    using System.Web.Util;
    using Org.Evribex.DNJ.Ext.PluginsData;
    using System.Web.UI.Design;
    using System.Drawing.Design;
    using Org.Evribex.DNJ.Ext.Common;
    using Image = System.Web.UI.WebControls.Image;

    [DefaultProperty("Settings")]
    [ToolboxData("<{0}:Cycle Height=\"200px\" Width=\"200px\" runat=server></{0}:Cycle>")]
    [ToolboxBitmap(typeof(ImageMap))]
    [Designer(typeof(JQueryUIControlDesigner))]
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class Cycle : JQueryUIControl , IDNJPlugin
    {
        /// <summary>
        /// Container that receives every image and is the target of the plugin selector.
        /// CreateChildControls gives it the ID plus "_container".
        /// </summary>
        HtmlGenericControl CycleDiv = new HtmlGenericControl("div");

        [DefaultValue("")]
        [Category("$.DNJ Settings")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DNJGenericCollection<ImageFile> Images
        {
            get { return images; }
        }
        private DNJGenericCollection<ImageFile> images = new DNJGenericCollection<ImageFile>();
        
        [Category("$.DNJ Settings")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue("")]
        [DisplayName("Settings")]
        public CycleSettings Settings
        {
            get {return _settings;}
            set {_settings = value;}
        }
        private CycleSettings _settings = new CycleSettings();

        /// <summary>
        /// The state is a two-slot array in which only slot 0 is filled, with Settings.
        /// LoadSettings reads that same slot.
        /// </summary>
        public override void SaveSettings(ref object stateObject)
        {
            object[] state = new object[2];
            state[0] = this.Settings;
            stateObject = state;

            // The settings are copied into a plain GenericSettingsObject, and its ToString output
            // is passed as the plugin's options text.
            GenericSettingsObject settings = new GenericSettingsObject();
            settings.Append(this.Settings);

            // The selector uses CycleDiv.ClientID, which comes from the "_container" ID that
            // CreateChildControls sets on the div.
            PageHelper.AppendJQueryPlugin("#" + CycleDiv.ClientID, "cycle", settings.ToString(), Page.Header);

            PageHelper.RegisterDNJResource("easing", Page.Header);
            PageHelper.RegisterDNJResource("cycle", Page.Header);

        }

        public override void LoadSettings(object stateObject)
        {
            object[] state = (object[])stateObject;
            // If slot 0 does not hold a CycleSettings, "as" yields null and Settings becomes null.
            this.Settings = state[0] as CycleSettings;
        }

        protected override void CreateChildControls()
        {
            // Deriving the div ID from the control ID gives each Cycle on a page its own container
            // id. For example, ID slides gives slides_container.
            this.CycleDiv.ID = this.ID + "_container";

            if(DesignMode)
            {
                // In the designer the div is drawn as a grey bordered box that fills the control.
                CycleDiv.Attributes.Add("style", "overflow:hidden;border:1px solid #aaa;background:#eee;width:100%;height:100%");
                CycleDiv.InnerHtml = "&nbsp;" ;
            }


            // The collection is created with the field, so the null check only matters if it is
            // replaced. With no images the designer keeps the empty box.
            if(images != null && images.Count > 0)
            {
                Image img ;
            
                if(DesignMode)                {
                    img = new Image();
                    // The designer previews only the first image.
                    img.ImageUrl = Images[0].Url;
                    img.Width = this.Width;
                    img.Height = this.Height;

                    CycleDiv.Controls.Add(img);
                }
                else
                {
                    foreach(ImageFile i in Images)
                    {
                        img = new Image();
                        img.ImageUrl = i.Url;
                        img.Width = this.Width;
                        img.Height = this.Height;

                        CycleDiv.Controls.Add(img);
                    }
                }
            }
            
            if (!DesignMode)
            {
                // These name-to-resource mappings supply the names cycle and easing that
                // SaveSettings registers in the page header.
                ResourcesConfig.AddResource("cycle", "Org.Evribex.DNJ.Ext.PluginsData.Cycle.jquery.cycle.all.min.js");
                ResourcesConfig.AddResource("easing", "Org.Evribex.DNJ.Ext.PluginsData.Common.jquery.easing.js");
            }
           

            // The div is added only after all its images are in place.
            this.Controls.Add(this.CycleDiv);

        }
        #region IDNJPlugin Members

        /// <summary>
        /// Fixed version text reported through IDNJPlugin.
        /// </summary>
        public string Version()
        {
            return "2.65 (07-APR-2009)";
        }

        public bool Embedded()
        {
            return true;
        }
        #endregion
    }

}
