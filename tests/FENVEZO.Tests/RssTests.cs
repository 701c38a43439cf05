/*
 * Tests the RSS note end to end against a local HTTP server. FeedServer serves a fixed RSS
 * document. The first test creates an RSS note through the note list and settings forms, then
 * reads the labels of the note window. The second writes a note to petamemo.xml that points at a
 * missing feed, checks the failure text, then repoints the note and drives the refresh timer by
 * hand. Both tests keep the server in a using block, so its listener is closed when they end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FENVEZO.Tests
{
    /// <summary>Serves one RSS document on 127.0.0.1 until disposed; any other path is 404.</summary>
    sealed class FeedServer : IDisposable
    {
        /// <summary>
        /// Bound to a loopback prefix in the constructor and closed by Dispose, which also ends the
        /// serving thread.
        /// </summary>
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public FeedServer(string rss)
        {
            // Binding a TcpListener to port 0 lets the system pick a free port, which is read back
            // and released so HttpListener can take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // The serving loop runs on a background thread, so it never keeps the test process
            // alive. GetContext blocks until a request arrives; once Dispose closes the listener,
            // the loop stops or the blocked call throws, and the empty catch lets the thread end.
            new Thread(() =>
            {
                try
                {
                    while (listener.IsListening)
                    {
                        var c = listener.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(rss);
                        // Only /feed.xml gets 200 and the body; any other path gets 404 with zero
                        // bytes written, which the second test uses to make the feed load fail.
                        c.Response.StatusCode = c.Request.Url.AbsolutePath == "/feed.xml" ? 200 : 404;
                        c.Response.OutputStream.Write(body, 0, c.Response.StatusCode == 200 ? body.Length : 0);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Close(); }
    }

    public class RssTests : UiTest
    {
        /// <summary>
        /// Items are written out of date order (two days, five minutes, one day and three days
        /// old), so a note showing three items must sort them: newest, older, old, with oldest
        /// dropped.
        /// </summary>
        static string Feed()
        {
            string item(string title, DateTime date) =>
                "<item><title>" + title + "</title><link>http://127.0.0.1/" + title + "</link><pubDate>" + date.ToString("r") + "</pubDate></item>";
            var now = DateTime.Now;
            return "<rss version=\"2.0\"><channel><title>テスト速報</title><link>http://127.0.0.1/</link>" +
                item("old", now.AddDays(-2)) + item("newest", now.AddMinutes(-5)) + item("older", now.AddDays(-1)) + item("oldest", now.AddDays(-3)) +
                "</channel></rss>";
        }

        [Fact]
        public void RssNoteShowsTheNewestItems()
        {
            using (var server = new FeedServer(Feed()))
            {
                StartMain();
                var list = new frmPetamemoList();
                list.Show();
                list.NodeClick(list.treeViewPeta.Nodes["@new@"]);
                Ctl<RadioButton>(list, "radioButtonPeta2").Checked = true;
                list.txtRSS.Text = server.Url + "feed.xml";
                list.numericUpDownRSSCount.Value = 3;
                list.cmbRSSTimeFormat.SelectedIndex = 3;
                // The callback given to When answers the frmPetamemoSet form expected from the
                // list's btnSave_Click: it names the note, ticks chkPeta and saves.
                When<frmPetamemoSet>(f =>
                {
                    Ctl<TextBox>(f, "txtName").Text = "速報";
                    Ctl<CheckBox>(f, "chkPeta").Checked = true;
                    Ctl<Button>(f, "btnSave").PerformClick();
                });
                Call(list, "btnSave_Click", null, EventArgs.Empty);
                Pump();

                // The note window is found by its form name, the note name followed by a NUL
                // character, which is the same key the frmMain.scRSS entry carries at the end.
                var note = Application.OpenForms["速報\0"];
                Assert.Equal("テスト速報", Ctl<Label>(note, "labRSSTitle").Text);
                Assert.Equal(new[] { "newest", "older", "old" }, Enumerable.Range(0, 3).Select(i => Ctl<Label>(note, "labRSS" + i).Text));
                Assert.Equal("http://127.0.0.1/newest", Ctl<Label>(note, "labRSS0").Tag);
                // With cmbRSSTimeFormat at index 3, the first date label is expected in HH:mm
                // form, here the time five minutes ago.
                Assert.Equal(DateTime.Now.AddMinutes(-5).ToString("HH:mm"), Ctl<Label>(note, "labRSSDate0").Text);
                // The newest item's date must be drawn in the rssnewcolor stored in petamemo.xml,
                // while the one-day-old item at index 1 must not share that colour.
                Assert.Equal(ColorTranslator.FromHtml(XElement.Load(DataFile("petamemo.xml")).Descendants("rssnewcolor").Single().Value).ToArgb(), Ctl<Label>(note, "labRSSDate0").ForeColor.ToArgb());
                Assert.NotEqual(Ctl<Label>(note, "labRSSDate0").ForeColor, Ctl<Label>(note, "labRSSDate1").ForeColor);
                Assert.Equal("速報\0", Assert.Single(frmMain.scRSS).NodeKey);
            }
        }

        [Fact]
        public void RssNoteRefreshesOnItsIntervalAndShowsAFailure()
        {
            using (var server = new FeedServer(Feed()))
            {
                // Writes a single desktop note whose memo URL is a path the server answers with
                // 404, set to show two items and with rsstimespan 2.
                new XElement("FENVEZO_Petamemo", new XElement("Folders"), new XElement("Petamemos", new XElement("Petamemo",
                    new XAttribute("name", "壊れ"), new XElement("folder", ""), new XElement("memo", server.Url + "missing.xml"),
                    new XElement("desktop", "1"), new XElement("update", ""), new XElement("fontname", "IPAGothic"), new XElement("fontsize", "9"),
                    new XElement("fontbold", "false"), new XElement("fontitalic", "false"), new XElement("fontunderline", "false"), new XElement("fontstrikeout", "false"),
                    new XElement("backcolor", "#FFFFC0"), new XElement("forecolor", "#000000"), new XElement("backimage", ""), new XElement("topmost", "0"),
                    new XElement("x", "300"), new XElement("y", "200"), new XElement("width", "250"), new XElement("height", "150"),
                    new XElement("rsstitlecolor", "Black"), new XElement("rsstimecolor", "DimGray"), new XElement("rssnewcolor", "Crimson"),
                    new XElement("rsscount", "2"), new XElement("rsstimespan", "2"), new XElement("rsstitle", "false"), new XElement("rsstimeformat", "0"))))
                    .Save(DataFile("petamemo.xml"));
                var main = StartMain();
                var note = Application.OpenForms["壊れ\0"];
                // The window bounds come straight from the x, y, width and height elements.
                Assert.Equal(new Rectangle(300, 200, 250, 150), note.Bounds);
                Assert.StartsWith("RSSの読み込みに失敗しました。", Ctl<Label>(note, "labRSS0").Text);
                Assert.True(main.timRSS.Enabled);

                // Repoints the loaded RSS entry at the working feed without touching the XML file.
                frmMain.scRSS[0].URL = server.Url + "feed.xml";
                // One tick after the change still leaves the failure text and the second tick
                // loads the feed, matching the rsstimespan of 2 written above.
                Call(main, "timRSS_Tick", null, EventArgs.Empty);
                Assert.StartsWith("RSSの読み込みに失敗しました。", Ctl<Label>(note, "labRSS0").Text);
                Call(main, "timRSS_Tick", null, EventArgs.Empty);
                Assert.Equal("newest", Ctl<Label>(note, "labRSS0").Text);
            }
        }
    }
}
