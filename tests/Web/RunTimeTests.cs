/*
 * Renders a single control through the full page life cycle in memory, without the host, and
 * checks that the Jplayer still writes its player markup when its play list is empty.
 */
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Org.Evribex.DNJ.Ext.UI.WebControls;
using Xunit;

namespace Tests.Web
{
    /// <summary>
    /// Controls rendered at run time on a page of their own, for cases the example page does not hold.
    /// </summary>
    public class RunTimeTests
    {
        private class OneControlPage : Page
        {
            private readonly Control control;

            public OneControlPage(Control control)
            {
                this.control = control;
            }

            protected override void FrameworkInitialize()
            {
                base.FrameworkInitialize();
                // The head control is added first, so any control that writes into the page head
                // has one.
                Controls.Add(new HtmlHead());
                Controls.Add(control);
            }
        }

        private static string Render(Control control)
        {
            StringWriter html = new StringWriter();
            // The response writes into the StringWriter, so the rendered page comes back as text.
            new OneControlPage(control).ProcessRequest(new HttpContext(
                new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(html)));
            return html.ToString();
        }

        [Fact]
        public void JplayerWithAnEmptyPlayListRendersThePlayerWithoutATrack()
        {
            string html = Render(new Jplayer { ID = "Jplayer1" });
            Assert.Contains("class=\"jp-play\"", html);
            Assert.Contains("class=\"playedTime\"", html);
        }
    }
}
