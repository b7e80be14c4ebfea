using System;
using System.ComponentModel;
using System.IO;
using System.Web.UI;
using Org.Evribex.DNJ.Ext.UI.WebControls;
using Xunit;

namespace Tests.Web
{
    /// <summary>
    /// The designer previews, run with a design-mode site as the designer host would give.
    /// </summary>
    public class DesignModeTests
    {
        private class DesignSite : ISite
        {
            public IComponent Component { get; set; }
            public IContainer Container { get { return null; } }
            public bool DesignMode { get { return true; } }
            public string Name { get; set; }
            public object GetService(Type serviceType) { return null; }
        }

        private static string Preview(Control control)
        {
            control.ID = control.GetType().Name + "1";
            control.Site = new DesignSite { Component = control, Name = control.ID };
            // The designer builds the children before it renders (FindControl ensures them).
            control.FindControl("none");
            StringWriter html = new StringWriter();
            control.RenderControl(new HtmlTextWriter(html));
            return html.ToString();
        }

        [Fact]
        public void CyclePreviewsItsFirstImage()
        {
            Assert.Contains("id=\"Cycle1_container\"", Preview(new Cycle()));

            Cycle cycle = new Cycle();
            cycle.Images.Add(new ImageFile { Url = "images/first.png" });
            cycle.Images.Add(new ImageFile { Url = "images/second.png" });
            string html = Preview(cycle);
            Assert.Contains("id=\"Cycle1_container\" style=\"overflow:hidden;", html);
            Assert.Contains("src=\"images/first.png\"", html);
            Assert.DoesNotContain("second.png", html);
        }

        [Fact]
        public void JplayerPreviewsItsTemplateWithItsStyleInline()
        {
            string html = Preview(new Jplayer());
            Assert.Contains("<style>.jp-audio", html);
            Assert.Contains("class=\"jp-play\"", html);
            Assert.Contains("class=\"playedTime\"", html);
        }

        [Fact]
        public void OfficebarPreviewsTheStaticRibbonWithItsStyle()
        {
            string html = Preview(new Officebar());
            // The style sheet is written as it is embedded: a rule that HTML encoding changed
            // (such as a child selector written as &gt;) would be dropped by the browser.
            string css = new StreamReader(typeof(Officebar).Assembly.GetManifestResourceStream(
                "Org.Evribex.DNJ.Ext.PluginsData.Officebar.jquery.officebar.css")).ReadToEnd();
            Assert.Contains("<style>" + css + "</style>", html);
            Assert.Contains("<div class='officebar' id='testRibbon'>", html);
            Assert.DoesNotContain("<script", html);
        }
    }
}
