/*
 * Starts a Mono FastCGI server and nginx once as a shared class fixture, waits until the page
 * answers, and kills both on dispose. One test posts each navigation button back to the page,
 * carrying view state and event validation scraped from a fresh GET, and expects the page's Result
 * span to name the raised event. The other calls handlers directly on a BingMapNav subclass, with
 * no page or subscriber.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using VisualWebPartProject1.ControlTemplates;
using Xunit;

namespace Tests
{
    public class WebHost : IDisposable
    {
        public const string Page = "http://127.0.0.1:8080/Default.aspx";
        readonly Process fastcgi, nginx;

        public WebHost()
        {
            // Four levels above the test binaries is taken as the repository root, which holds
            // nginx.conf and the web project.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            fastcgi = Process.Start("fastcgi-mono-server4", "--applications=/:" + Path.Combine(root, "src/VisualWebPartProject1/VisualWebPartProject1/VisualWebPartProject1") + " --socket=tcp:127.0.0.1:9000");
            nginx = Process.Start("nginx", "-p " + root + " -c nginx.conf");
            // Up to 121 attempts one second apart; once i reaches 120 the filter no longer
            // catches, so the WebException escapes and the fixture fails.
            for (int i = 0; ; i++)
            {
                try { new WebClient().DownloadString(Page); return; }
                catch (WebException) when (i < 120) { Thread.Sleep(1000); }
            }
        }

        public void Dispose()
        {
            nginx.Kill();
            fastcgi.Kill();
        }
    }

    public class NavigationTests : IClassFixture<WebHost>
    {
        /// <summary>
        /// Exposes the click handlers so they can be invoked outside any page request.
        /// </summary>
        class Nav : BingMapNav
        {
            public void ZoomOut() { btnZoomOut_Click(this, EventArgs.Empty); }
            public void Up() { btnUp_Click(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Gives an empty string when no element with that exact id-then-value markup is found.
        /// </summary>
        static string Hidden(string page, string name)
        {
            return Regex.Match(page, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        [Fact]
        public void EachButtonRaisesItsEventToThePage()
        {
            // Pairs of button id and the event name the page should report for it.
            var buttons = new[] { "btnUp", "ScrollUp", "btnDown", "ScrollDown", "btnLeft", "ScrollLeft", "btnRight", "ScrollRight", "btnZoomIn", "ZoomIn", "btnZoomOut", "ZoomOut" };
            for (int i = 0; i < buttons.Length; i += 2)
            {
                var client = new WebClient();
                string page = client.DownloadString(WebHost.Page);
                // "Nav$" plus the button id is the posted name of that button inside the naming
                // container Nav, so sending it makes ASP.NET raise that button's click.
                var form = new NameValueCollection
                {
                    { "__VIEWSTATE", Hidden(page, "__VIEWSTATE") },
                    { "__EVENTVALIDATION", Hidden(page, "__EVENTVALIDATION") },
                    { "Nav$" + buttons[i], "x" },
                };
                string answer = Encoding.UTF8.GetString(client.UploadValues(WebHost.Page, form));
                Assert.Contains("<span id=\"Result\">" + buttons[i + 1] + "</span>", answer);
            }
        }

        [Fact]
        public void ZoomOutWithNoHandlerThrowsAndOtherButtonsDoNot()
        {
            var nav = new Nav();
            // ZoomOut must fail with exactly this message when no handler is attached.
            Assert.Equal("Nav:ZoomOut event not registered", Assert.Throws<Exception>(() => nav.ZoomOut()).Message);
            // Passes only by not throwing, showing Up tolerates a missing handler.
            nav.Up();
        }
    }
}
