/*
 * Provides an ASP.NET server control that outputs an office-style ribbon as fixed HTML and hooks
 * it up to the jQuery officebar plugin. At runtime, CreateChildControls links the embedded
 * stylesheet into the page head and registers the plugin script under the key "officebar".
 * SaveSettings turns Settings into a plugin call aimed at "#" plus ClientID, and Render writes
 * markup whose ribbon div carries that same ClientID, so the call finds its target. In the
 * designer, the embedded stylesheet and scripts are read straight from the assembly, and Render
 * writes a static preview. LoadSettings reads back the array that SaveSettings stores, with slot 0
 * holding the settings.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Org.Evribex.DNJ.Config;
using Org.Evribex.DNJ.Helpers;
using Org.Evribex.DNJ.Settings;
using Org.Evribex.DNJ.UI.Design.WebControls;
using Org.Evribex.DNJ.UI.WebControls;
using Org.Evribex.DNJ.Ext.Common;
using Org.Evribex.DNJ.Ext.DNJSettings;
using Org.Evribex.DNJ.Ext.PluginsData.Officebar;
using System.IO;

namespace Org.Evribex.DNJ.Ext.UI.WebControls
{
    /// <summary>
    /// ParseChildren(true) together with PersistChildren(false) makes inner elements of the tag map
    /// to properties, so a nested Settings element fills the Settings property instead of becoming
    /// child controls. The toolbox snippet drops in the tag with a 100px height.
    /// </summary>
    [Designer(typeof(JQueryUIControlDesigner))]
    [ToolboxData("<{0}:Officebar Height=\"100px\" runat=server></{0}:Officebar>")]
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class Officebar : JQueryUIControl, IDNJPlugin
    {
        /// <summary>
        /// Starts as a fresh settings object, so Settings is non-null before markup parsing or
        /// LoadSettings assigns it.
        /// </summary>
        private OfficebarSettings _settings = new OfficebarSettings();

        /// <summary>
        /// Plugin's settings.
        /// </summary>
        [DisplayName("Settings")]
        [DefaultValue("")]
        [Category("$.DNJ Settings")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public OfficebarSettings Settings
        {
            get { return this._settings; }
            // The setter accepts null as is; LoadSettings assigns null when slot 0 of the state is
            // not an OfficebarSettings.
            set { this._settings = value; }
        }

        /// <summary>
        /// Stores the settings as the first element of a two-element array for LoadSettings, then
        /// emits the client-side plugin call and asks for the plugin script to be included. Both
        /// calls pass Page.Header, which is null unless the page has a head tag with runat=server.
        /// </summary>
        public override void SaveSettings(ref object stateObject)
        {
            // Slot 0 holds a reference to the same settings object, since the as cast in
            // LoadSettings requires a reference type. Slot 1 stays null because LoadSettings reads
            // only slot 0.
            stateObject = new object[] { this.Settings, null };

            GenericSettingsObject settingsObj = new GenericSettingsObject();
            // The appended settings are serialized by ToString below, and that text becomes the
            // options argument of the plugin call.
            settingsObj.Append(this.Settings);

            // The selector is "#" plus ClientID, which matches the id that Render gives the ribbon
            // div outside the designer. For a ClientID of "ctl00_Bar1", the call targets
            // "#ctl00_Bar1"; if either side changes how the id is built, the plugin finds no
            // element.
            PageHelper.AppendJQueryPlugin("#" + this.ClientID, "officebar", settingsObj.ToString(), this.Page.Header);
            // The key "officebar" is the same one that CreateChildControls registers with
            // ResourcesConfig for the embedded plugin script, so the two must stay in step.
            PageHelper.RegisterDNJResource("officebar", this.Page.Header);
        }

        /// <summary>
        /// Expects the array shape produced by SaveSettings. A stateObject that is not an object[]
        /// makes the cast throw InvalidCastException, and a null one throws NullReferenceException
        /// on indexing. If element 0 has another type, Settings becomes null through the as
        /// operator.
        /// </summary>
        public override void LoadSettings(object stateObject)
        {
            object[] state = (object[])stateObject;
            this.Settings = state[0] as OfficebarSettings;
        }


        /// <summary>
        /// EnsureID runs in the constructor so the control has an ID before CreateChildControls
        /// builds the "Ctrl"-suffixed div ID, and before ClientID feeds the plugin selector and the
        /// ribbon div id.
        /// </summary>
        public Officebar()
            : base()
        {
            //EnsureID will ensure we have an ID, so we can grab it for the testRibbon div when rendering the control.
            base.EnsureID();
        }

        /// <summary>
        /// Writes the ribbon from one of two fixed strings chosen by DesignMode and does not call
        /// the base implementation, so this method alone decides the control's output. The markup
        /// does not depend on Settings. In the designer, a style element with the embedded
        /// stylesheet is written first so the preview shows the officebar classes.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            //Prepare an assembly object to extract resources.
            Assembly thisFileAssembly = Assembly.GetExecutingAssembly();
            // These locals are reused for each resource in turn, so strCSS also holds script text
            // on the second and third reads.
            Stream cssToLoad;
            StreamReader stmReader;
            string strCSS;
            HtmlGenericControl cssGC;
            HtmlGenericControl jsGC;
            HtmlGenericControl jsPlugin;

            // Each resource is looked up by its full manifest name. GetManifestResourceStream
            // returns null for an unknown name, and the StreamReader constructor then throws
            // ArgumentNullException, so renaming an embedded file breaks the designer render.
            if (base.DesignMode)
            {
                cssToLoad = thisFileAssembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.css");
                stmReader = new StreamReader(cssToLoad, System.Text.Encoding.UTF8);
                // ReadToEnd loads the whole resource into one string, decoded as UTF-8.
                strCSS = stmReader.ReadToEnd();
                // Closing the reader also closes the manifest stream under it, before the variable
                // is reused for the next resource.
                stmReader.Close();
                // InnerHtml writes the rules as they are, like the script bodies below.
                cssGC = new HtmlGenericControl("style"); //Style tag
                cssGC.InnerHtml = strCSS;

                //Load the jQuery file
                cssToLoad = thisFileAssembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.js");
                // The previous reader was closed above, so reassigning these variables leaves no
                // stream open.
                stmReader = new StreamReader(cssToLoad, System.Text.Encoding.UTF8);
                strCSS = stmReader.ReadToEnd();
                stmReader.Close();
                jsGC = new HtmlGenericControl("script"); //Script tag
                jsGC.InnerHtml = strCSS;

                //Load the officebar file
                cssToLoad = thisFileAssembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.js");
                stmReader = new StreamReader(cssToLoad, System.Text.Encoding.UTF8);
                strCSS = stmReader.ReadToEnd();
                stmReader.Close();
                jsPlugin = new HtmlGenericControl("script"); //Script tag
                jsPlugin.InnerHtml = strCSS;

                // Only the style element is written here, ahead of the preview markup, so its
                // rules apply to the classes in the markup that follows.
                cssGC.RenderControl(writer);
            }

            string html = "";

            //Print out the HTML on the designer.
            if (base.DesignMode)
                html = "<div style='font-size: 13px;font-family: Trebuchet MS, Arial, Helvetica, sans-serif;position:relative;padding:0px;margin:0px'><div class='officebar' id='testRibbon'>     <ul>       <li class='current'>         <a rel='home' href='#'>Home</a>         <div class='officetab' style='display: block;'><ul>           <li><div class='panel'>             <span>Clipboard</span>             <div class='button split'>               <a rel='paste' href='#'>                 <img alt='' src='images/paste32.png'/><span>Paste</span>               </a>                            </div>             <div class='button'>               <a rel='textbutton' href='#'>Plain text button</a>             </div>             <div class='button list'>               <div><ul>                 <li><a href='#'><img alt='' src='images/copy16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/cut16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/copyformat16.gif'/></a></li>               </ul></div>             </div>           </div></li>           <li><div class='panel'>             <span>Drawing</span>             <div class='button'>               <a rel='table' href='#'><img alt='' src='images/drawtools32.png'/>Tools</a>             </div>           </div></li>           <li><div class='panel'>             <span>Empty panel</span>           </div></li>         </ul></div>       </li>       <li>         <a rel='insert' href='#'>Insert</a>         <div class='officetab' style='display: none;'><ul>           <li><div class='panel'>             <span>Pages</span>             <div class='button'>               <a href='#'><img alt='' src='images/cover32.png'/>Cover</a>             </div>             <div class='button list'>               <div style='margin-top: 14px;'><ul>                 <li><a rel='new' href='#'><img alt='' src='images/new16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/pagejump16.gif'/></a></li>               </ul></div>             </div>           </div></li>           <li><div class='panel'>             <span>Tables</span>             <div class='button'>               <a href='#'><img alt='' src='images/table32.png'/>Table</a>             </div>           </div></li>           <li><div class='panel'>             <span>Graphics</span>             <div class='button'>               <a href='#'><img alt='' src='images/image32.png'/>Image</a>             </div>             <div class='button'>               <a href='#'><img alt='' src='images/clipart32.png'/>Clip</a>             </div>             <div class='button list'>               <div><ul>                 <li><a href='#'><img alt='' src='images/shapesquare16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/smartart16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/chart16.gif'/></a></li>               </ul></div>             </div>           </div></li>           <li><div class='panel'>             <span>Links</span>             <div class='button textlist'>               <div style='margin-top: 14px;'><ul>                 <li><a href='#'><span><img alt='' src='images/link16.gif'/>Link</span></a></li>                 <li><a href='#'><span><img alt='' src='images/removelink16.gif'/>Remove link</span></a></li>               </ul></div>             </div>           </div></li>           <li><div class='panel'>             <span>Header and Footer</span>             <div class='button textlist'>               <div><ul>                 <li class='dropdown'>                   <a rel='header' href='#'><span><img alt='' src='images/header16.gif'/>Header</span></a>                                    </li>                 <li><a href='#'><span><img alt='' src='images/footer16.gif'/>Footer</span></a></li>                 <li><a href='#'><span><img alt='' src='images/pagenumber16.gif'/>Page number</span></a></li>               </ul></div>             </div>           </div></li>           <li><div class='panel'>             <span>Text</span>             <div class='button list'>               <div><ul>                 <li><a href='#'><img alt='' src='images/textframe16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/quickitems16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/wordart16.gif'/></a></li>               </ul></div>               <div><ul>                 <li><a href='#'><img alt='' src='images/capitalletter16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/signatureline16.gif'/></a></li>                 <li><a href='#'><img alt='' src='images/datetime16.gif'/></a></li>               </ul></div>               <div style='margin-top: 23px;'><ul>                 <li><a href='#'><img alt='' src='images/insertobject16.gif'/></a></li>               </ul></div>             </div>           </div></li>         </ul></div>       </li>       <li>         <a rel='textboxes' href='#'>TextBoxes</a>         <div class='officetab' style='display: none;'><ul>           <li><div class='panel'>             <span>With image and label</span>             <div class='textboxlist'>               <div style='margin-top: 23px;'><ul>                 <li><img alt='' src='images/link16.gif'/>Link<input type='text'/></li>               </ul></div>             </div>             <div class='textboxlist separator'>               <div style='margin-top: 13px;'><ul>                 <li><img alt='' src='images/link16.gif'/>Style name<input type='text'/></li>                 <li><img alt='' src='images/replace16.gif'/>Replace word<input type='text'/></li>               </ul></div>             </div>           </div></li>         </ul></div>       </li>     </ul>   <div style='display: none; top: 104px; left: 13px;' class='buttonsplitmenu'>                 <ul>                   <li class='menutitle'>Paste options</li>                   <li><a href='#'><span><img alt='' src='images/paste16.gif'/>Paste</span></a></li>                   <li><a href='#'><span>Paste special...</span></a></li>                   <li class='separator'><a href='#'><span><img alt='' src='images/link16.gif'/>Paste link</span></a></li>                   <li class='menutitle'>Clipboard options</li>                   <li><a href='#'><span>Clear clipboard</span></a></li>                   <li><a href='#'><span><img alt='' src='images/pasteall16.gif'/>View clipboard content</span></a></li>                   <li><a href='#'><span>Another</span></a></li>                 <li class='resize'><span>\u00A0</span></li></ul>               </div><div style='display: none;' class='buttonsplitmenu'>                     <ul>                       <li><span><a href='#'><span>Paste special...</span></a></span></li>                       <li><span><a href='#'><span>Clear clipboard</span></a></span></li>                       <li><span><a href='#'><span>Another</span></a></span></li>                     <li class='resize'><span>\u00A0</span></li></ul>                   </div></div></div>";
            else
                html = "<div style='font-size: 13px;font-family: Trebuchet MS, Arial, Helvetica, sans-serif;position:relative;padding:0px;margin:0px'><div id='" + this.ClientID + "' class='officebar'>     <ul>       <li class='current'>         <a href='#' rel='home'>Home</a>         <ul>           <li>              <span>Clipboard</span>             <div class='button split'>               <a href='#' rel='paste'>                 <img src='images/paste32.png' alt='' /><span>Paste</span>               </a>               <div>                 <ul>                   <li class='menutitle'>Paste options</li>                    <li><a href='#'><img src='images/paste16.gif' alt='' />Paste</a></li>                   <li><a href='#'>Paste special...</a></li>                   <li class='separator'><a href='#'><img src='images/link16.gif' alt='' />Paste link</a></li>                   <li class='menutitle'>Clipboard options</li>                   <li><a href='#'>Clear clipboard</a></li>                   <li><a href='#'><img src='images/pasteall16.gif' alt='' />View clipboard content</a></li>                    <li><a href='#'>Another</a></li>                 </ul>               </div>             </div>             <div class='button'>               <a href='#' rel='textbutton'>Plain text button</a>             </div>             <div class='button list'>                <ul>                 <li><a href='#'><img src='images/copy16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/cut16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/copyformat16.gif' alt='' /></a></li>               </ul>             </div>           </li>           <li>             <span>Drawing</span>              <div class='button'>               <a href='#' rel='table'><img src='images/drawtools32.png' alt='' />Tools</a>             </div>           </li>           <li>             <span>Empty panel</span>           </li>         </ul>        </li>       <li>         <a href='#' rel='insert'>Insert</a>         <ul>           <li>             <span>Pages</span>             <div class='button'>               <a href='#'><img src='images/cover32.png' alt='' />Cover</a>              </div>             <div class='button list'>               <ul>                 <li><a href='#' rel='new'><img src='images/new16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/pagejump16.gif' alt='' /></a></li>               </ul>             </div>           </li>           <li>              <span>Tables</span>             <div class='button'>               <a href='#'><img src='images/table32.png' alt='' />Table</a>             </div>           </li>           <li>             <span>Graphics</span>              <div class='button'>               <a href='#'><img src='images/image32.png' alt='' />Image</a>             </div>             <div class='button'>               <a href='#'><img src='images/clipart32.png' alt='' />Clip</a>             </div>             <div class='button list'>               <ul>                  <li><a href='#'><img src='images/shapesquare16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/smartart16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/chart16.gif' alt='' /></a></li>               </ul>             </div>           </li>           <li>             <span>Links</span>              <div class='button textlist'>               <ul>                 <li><a href='#'><img src='images/link16.gif' alt='' />Link</a></li>                 <li><a href='#'><img src='images/removelink16.gif' alt='' />Remove link</a></li>               </ul>             </div>           </li>           <li>              <span>Header and Footer</span>             <div class='button textlist'>               <ul>                 <li class='dropdown'>                   <a href='#' rel='header'><img src='images/header16.gif' alt='' />Header</a>                   <div>                     <ul>                       <li><a href='#'>Paste special...</a></li>                        <li><a href='#'>Clear clipboard</a></li>                       <li><a href='#'>Another</a></li>                     </ul>                   </div>                 </li>                 <li><a href='#'><img src='images/footer16.gif' alt='' />Footer</a></li>                 <li><a href='#'><img src='images/pagenumber16.gif' alt='' />Page number</a></li>                </ul>             </div>           </li>           <li>             <span>Text</span>             <div class='button list'>               <ul>                 <li><a href='#'><img src='images/textframe16.gif' alt='' /></a></li>                  <li><a href='#'><img src='images/quickitems16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/wordart16.gif' alt='' /></a></li>               </ul>               <ul>                 <li><a href='#'><img src='images/capitalletter16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/signatureline16.gif' alt='' /></a></li>                 <li><a href='#'><img src='images/datetime16.gif' alt='' /></a></li>               </ul>               <ul>                  <li><a href='#'><img src='images/insertobject16.gif' alt='' /></a></li>               </ul>             </div>           </li>         </ul>       </li>       <li>         <a href='#' rel='textboxes'>TextBoxes</a>          <ul>           <li>             <span>With image and label</span>             <div class='textboxlist'>               <ul>                 <li><img src='images/link16.gif' alt='' />Link<input type='text' /></li>               </ul>             </div>              <div class='textboxlist'>               <ul>                 <li><img src='images/link16.gif' alt='' />Style name<input type='text' /></li>                 <li><img src='images/replace16.gif' alt='' />Replace word<input type='text' /></li>               </ul>             </div>           </li>         </ul>        </li>     </ul>   </div></div>";

            //Render the markup onto the draftsurface.
            writer.Write(html);
        }

        /// <summary>
        /// Builds the child controls: a div whose ID is the control's ID plus "Ctrl". In the
        /// designer, style and script elements with the embedded resources come before it; at
        /// runtime, header registrations instead let the browser fetch the stylesheet and script by
        /// URL. base.CreateChildControls runs last, after these children are in place.
        /// </summary>
        protected override void CreateChildControls()
        {
            //Grabbing an ID to place our div in the control tree.
            string divID = this.ID + "Ctrl";
            HtmlGenericControl divControl = new HtmlGenericControl("div");
            // For an ID of "Officebar1", the div ID is "Officebar1Ctrl"; a null ID would
            // concatenate to just "Ctrl".
            divControl.ID = divID;

            //Prepare an assembly object to extract resources.
            Assembly thisFileAssembly = Assembly.GetExecutingAssembly();

            Stream resourceToLoad;
            StreamReader stmReader;
            string strCSS;
            HtmlGenericControl cssGC;
            HtmlGenericControl jsGC;
            HtmlGenericControl jsPlugin;

            // The designer branch inlines the stylesheet, then jQuery, then the officebar plugin.
            // The plugin script is added after jQuery because a jQuery plugin needs jQuery defined
            // first.
            if (base.DesignMode)
            {
                //Load the css file
                resourceToLoad = thisFileAssembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.css");
                stmReader = new System.IO.StreamReader(resourceToLoad, System.Text.Encoding.UTF8);
                strCSS = stmReader.ReadToEnd();
                stmReader.Close();
                cssGC = new HtmlGenericControl("style"); //Style tag
                cssGC.InnerHtml = strCSS;
                // Adding each element to Controls makes it a child control, and the order of the
                // Add calls is the order the children appear in Controls.
                this.Controls.Add(cssGC); //Add to controls

                //Load the jQuery file
                resourceToLoad = thisFileAssembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.js");
                stmReader = new System.IO.StreamReader(resourceToLoad, System.Text.Encoding.UTF8);
                strCSS = stmReader.ReadToEnd();
                stmReader.Close();
                jsGC = new HtmlGenericControl("script"); //Script tag
                jsGC.InnerHtml = strCSS;
                this.Controls.Add(jsGC); //Add to controls

                //Load the officebar file
                resourceToLoad = thisFileAssembly.GetManifestResourceStream("Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.js");
                stmReader = new StreamReader(resourceToLoad, System.Text.Encoding.UTF8);
                strCSS = stmReader.ReadToEnd();
                stmReader.Close();
                jsPlugin = new HtmlGenericControl("script");
                jsPlugin.InnerHtml = strCSS;
                this.Controls.Add(jsPlugin); //Add to controls  
            }

            // The runtime branch uses URLs instead of inline content. typeof(OfficebarResources)
            // selects the assembly the resource URL points into, and the ASP.NET web-resource
            // handler serves a resource only if its name is declared as a web resource in that
            // assembly. Page.Header must exist here for the same reason as in SaveSettings.
            if (!base.DesignMode)
            {
                //Load the embedded CSS file for the plugin. It is embedded at compile time, but we need the URL
                //to load it in the page header.
                //Some people like to embed the CSS directly in the header, but we use GetWebResourceUrl to
                //take advandage of caching as much as possible, so we don't force people to download the plugin
                //js and CSS every time they visit the site (if using them).
                PageHelper.RegisterHeaderCSS(this.Page.ClientScript.GetWebResourceUrl(typeof(OfficebarResources), "Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.css"), this.Page.Header);
                // Registers the plugin script's manifest name under "officebar", the key that
                // SaveSettings later passes to RegisterDNJResource to have the script included.
                ResourcesConfig.AddResource("officebar", "Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.js");
            }
            // The div is added after any designer resources, so it is the last child before the
            // base call.
            this.Controls.Add(divControl);
            base.CreateChildControls();
        }

        /// <summary>
        /// Returns the version of this plugin.
        /// Useful for determine a generic plugin version.
        /// </summary>
        /// <returns>Plugin version.</returns>
        public string Version()
        {
            // The version is a literal here, not read from assembly metadata, so it changes only
            // when this string is edited.
            return "0.2.4";
        }

        /// <summary>
        /// Returns true if this plugin is embedded in the assembly.
        /// Useful for getting the embedded resources from the plugin assembly.
        /// </summary>
        /// <returns>True if embedded false if not.</returns>
        public bool Embedded()
        {
            // Returns true without any check, which fits this control: its stylesheet and scripts
            // are all read from manifest resources in its own assembly.
            return true;
        }
    }
}
