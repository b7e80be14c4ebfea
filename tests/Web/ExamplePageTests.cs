/*
 * Checks the example page as the running host serves it. The Cycle, Jplayer and Officebar controls
 * must write their markup, stylesheets, plugin calls and script files in a working order, and a
 * post back must restore the Cycle settings from view state. One ExampleHost serves the whole
 * class, and each test fetches the page afresh and cuts out its head for the script and stylesheet
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Web
{
    /// <summary>
    /// The example page, served by fastcgi-mono-server4 behind nginx.
    /// </summary>
    public class ExamplePageTests : IClassFixture<ExampleHost>
    {
        private readonly ExampleHost host;
        private readonly string page;
        private readonly string head;

        public ExamplePageTests(ExampleHost host)
        {
            this.host = host;
            this.page = host.Get("Default.aspx");
            // The match is greedy and spans lines, so it runs from the first <head> to the last
            // </head>.
            this.head = Regex.Match(page, "<head>.*</head>", RegexOptions.Singleline).Value;
        }

        /// <summary>
        /// The head's script files, in order, each read through its URL.
        /// </summary>
        private List<string> HeadScripts()
        {
            List<string> scripts = new List<string>();
            // Only external script tags written exactly this way match, so inline scripts are left
            // out.
            foreach (Match src in Regex.Matches(head, "<script type=\"text/javascript\" src=\"([^\"]+)\"></script>"))
            {
                scripts.Add(host.Get(src.Groups[1].Value));
            }
            return scripts;
        }

        /// <summary>
        /// Returns the first linked stylesheet whose content begins with cssStart, or null when
        /// none does.
        /// </summary>
        private string Linked(string cssStart)
        {
            foreach (Match href in Regex.Matches(head, "<link rel=\"stylesheet\" type=\"text/css\" href=\"([^\"]+)\" />"))
            {
                string css = host.Get(href.Groups[1].Value);
                if (css.StartsWith(cssStart))
                {
                    return css;
                }
            }
            return null;
        }

        [Fact]
        public void CycleShowsEveryImageAndCallsThePluginWithTheMarkupSettingsAfterJQueryAndEasing()
        {
            // The lazy match ends at the first </div>, so only images placed directly in the
            // container are counted.
            string container = Regex.Match(page, "<div id=\"Cycle1_container\">.*?</div>", RegexOptions.Singleline).Value;
            Assert.Equal(3, Regex.Matches(container, "<img ").Count);
            Assert.Contains("src=\"images/slide3.png\"", container);
            Assert.Contains("$('#Cycle1_container').cycle({timeout: 2000, fx: 'fade'});", head);

            List<string> scripts = HeadScripts();
            int jquery = scripts.FindIndex(s => s.StartsWith("/*! jQuery v1.12.4"));
            int easing = scripts.FindIndex(s => s.Contains("$.easing.jswing"));
            int cycle = scripts.FindIndex(s => s.Contains("jQuery Cycle Plugin (with Transition Definitions)"));
            // FindIndex gives -1 when nothing matches; with jQuery at 0, the strict chain also
            // proves that easing and the plugin were found after it.
            Assert.Equal(0, jquery);
            Assert.True(jquery < easing && easing < cycle);
        }

        [Fact]
        public void PostBackBringsTheCycleSettingsBackFromViewState()
        {
            string viewState = Regex.Match(page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            // View state is base64; the settings' type name must appear in its decoded bytes.
            Assert.Contains("CycleSettings", Encoding.UTF8.GetString(Convert.FromBase64String(viewState)));
            NameValueCollection form = new NameValueCollection();
            // The hidden fields whose names start with two underscores are sent back with their
            // values HTML-decoded, together with a PostBack field, so the server handles the
            // request as a post back.
            foreach (Match field in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"__[A-Z]+\" value=\"([^\"]*)\" />"))
            {
                form[field.Groups[1].Value] = WebUtility.HtmlDecode(field.Groups[2].Value);
            }
            form["PostBack"] = "Post back";
            using (WebClient client = new WebClient())
            {
                string posted = Encoding.UTF8.GetString(client.UploadValues(host.Url + "Default.aspx", form));
                Assert.Contains("$('#Cycle1_container').cycle({timeout: 2000, fx: 'fade'});", posted);
            }
        }

        [Fact]
        public void JplayerWritesItsTemplateStyleScriptsAndTheFirstTrack()
        {
            string container = Regex.Match(page, "<div id=\"Jplayer1Ctrl\">.*?<input[^>]*>", RegexOptions.Singleline).Value;
            Assert.Contains("id=\"Jplayer1_Jplayer1Ctrl_interface\"", container);
            Assert.Contains("class=\"jp-play\"", container);
            Assert.Contains("class=\"playedTime\"", container);
            Assert.StartsWith(".jp-audio", Linked(".jp-audio"));
            Assert.Contains(HeadScripts(), s => s.StartsWith("/*! jPlayer 2.9.2"));

            Assert.Contains("var file = \"media/tone.wav\";", head);
            Assert.Contains("$(\"#Jplayer1_Jplayer1Ctrl\").jPlayer({", head);
            // The capture stops before the trailing & that ends the swfPath value.
            string swf = Regex.Match(head, "swfPath: \"([^\"]+)&\"").Groups[1].Value;
            Assert.StartsWith("/WebResource.axd?", swf);
            using (WebClient client = new WebClient())
            {
                byte[] flash = client.DownloadData(host.Url + swf.TrimStart('/'));
                // Bytes 1 and 2 of any SWF file read WS whatever compression letter comes first,
                // so this shows that a Flash file came back.
                Assert.Equal("WS", Encoding.ASCII.GetString(flash, 1, 2));
            }
        }

        [Fact]
        public void OfficebarWritesItsRibbonStyleAndPluginCall()
        {
            Assert.Contains("<div id='Officebar1' class='officebar'>", page);
            // Equal counts of opening and closing div tags show that the ribbon markup is
            // balanced.
            Assert.Equal(Regex.Matches(page, "<div").Count, Regex.Matches(page, "</div>").Count);
            Assert.Contains("$('#Officebar1').officebar({});", head);
            Assert.Contains(".officebar", Linked("/* Stand-in for the jQuery Officebar"));
            Assert.Contains(HeadScripts(), s => s.Contains("$.fn.officebar = function"));
        }
    }
}
