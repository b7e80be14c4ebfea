// Stand-in for the jQuery control framework (Org.Evribex.DNJ): only the members that
// 001_OrgEvribexDNJExt/src calls, written from those callers.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Org.Evribex.DNJ.Helpers;

[assembly: WebResource("Org.Evribex.DNJ.Resources.jquery.js", "text/javascript")]

namespace Org.Evribex.DNJ.UI.WebControls
{
    /// <summary>
    /// A web control run by a jQuery plugin: its settings travel in view state, and jQuery is
    /// put in the page head once, ahead of the plugin scripts.
    /// </summary>
    public class JQueryUIControl : WebControl
    {
        public JQueryUIControl()
            : base(HtmlTextWriterTag.Div)
        {
        }

        /// <summary>
        /// True when the control's site is a designer's. Mono's Control.DesignMode is always false,
        /// so this follows the site, as .NET's does.
        /// </summary>
        protected new bool DesignMode
        {
            get { return Site != null && Site.DesignMode; }
        }

        public virtual void SaveSettings(ref object stateObject)
        {
        }

        public virtual void LoadSettings(object stateObject)
        {
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (!DesignMode && Page != null && Page.Header != null)
            {
                PageHelper.RegisterScript(typeof(JQueryUIControl), "Org.Evribex.DNJ.Resources.jquery.js", Page.Header);
            }
        }

        protected override object SaveViewState()
        {
            object settings = null;
            SaveSettings(ref settings);
            return new Pair(base.SaveViewState(), settings);
        }

        protected override void LoadViewState(object savedState)
        {
            Pair state = (Pair)savedState;
            base.LoadViewState(state.First);
            if (state.Second != null)
            {
                LoadSettings(state.Second);
            }
        }

        /// <summary>
        /// Builds the children first, so that a designer's preview shows them too.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            EnsureChildControls();
            base.Render(writer);
        }
    }
}
