/*
 * Drives the add-in's Template Finder from end to end. Each test points WebRequest.DefaultWebProxy
 * at a loopback server, which is the TemplatesSite server or, in the last test, a server of its
 * own. A test then clicks the host's ribbon button or opens the progress dialog directly. A
 * WinForms timer acts on whichever form is topmost while those windows run. Steps find controls by
 * name, links by text and message box text by reflection. Drive asserts that every step acted
 * before its deadline. All tests share the one host from AddInTests and do not run in parallel, so
 * the global proxy and the shared temp file never collide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace PowerTemplateInterface.Tests
{
    // The Template Finder opened from the host's ribbon button, with the template site stand-in
    // in this process as the http proxy and the browser engine chosen by MONO_BROWSER_ENGINE.
    public class TemplateFinderTests
    {
        /// <summary>
        /// Pages are served from the root folder beside the test assembly, laid out as host folder
        /// then path, which is how TemplatesSite maps a request to a file.
        /// </summary>
        private static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "root");
        /// <summary>
        /// Tests delete this file before and after they run, so File.Exists only sees an extraction
        /// made by the current run.
        /// </summary>
        private static readonly string TempPot = Path.Combine(Path.GetTempPath(), "Ocean" + GlobalVariables.EXTRACTED_FILE_EXT);

        // Serves siteRoot (null: no site), clicks "Template Finder" and, while the add-in's windows
        // are open, runs the steps in order on the topmost one: each returns true once it has
        // acted. Then closes the windows left open and returns them.
        private static List<Form> Drive(string siteRoot, params Func<Form, bool>[] steps)
        {
            // With a null root the site is still started, to get a free port, and then stopped at
            // once. The proxy then points at a closed port and every request fails to connect.
            TemplatesSite.TemplatesSite site = new TemplatesSite.TemplatesSite(siteRoot);
            // Every WebClient and WebRequest goes through this proxy, so the loopback server
            // receives the full site URL in its request line.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", site.Start(0));
            if (siteRoot == null)
                site.Stop();
            AddInTests.Host.Show();
            List<Form> leftOpen = new List<Form>();
            int done = 0;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // A Windows Forms timer ticks on the UI thread, even inside the modal loops that the
            // click opens. It is disposed as soon as PerformClick returns, so the steps can only
            // run while the click is still inside the windows it opened.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The last open form is taken as the topmost one. Ticks that find only the
                    // host do nothing.
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (top == AddInTests.Host)
                        return;
                    // A step that returns false is retried on the next tick. Once all steps have
                    // acted, or the 30 second deadline has passed, each tick closes and records
                    // the topmost form until only the host is left.
                    if (done < steps.Length && DateTime.Now < deadline)
                        done += steps[done](top) ? 1 : 0;
                    else
                    {
                        leftOpen.Add(top);
                        top.Close();
                    }
                };
                timer.Start();
                AddInTests.Host.Controls[0].Controls.Cast<Button>().Single(b => b.Text == "Template Finder").PerformClick();
            }
            site.Stop();
            // This fails when the deadline passed before the last step acted, for example when an
            // expected window never appeared.
            Assert.Equal(steps.Length, done);
            return leftOpen;
        }

        /// <summary>
        /// Searches child controls at every depth. Indexing [0] throws when no control has that
        /// name.
        /// </summary>
        private static Control Named(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Depth first search for a LinkLabel with exactly this text, such as the links that the
        /// browser engine adds to its page panel. Returns null when there is none.
        /// </summary>
        private static LinkLabel Link(Control parent, string text)
        {
            foreach (Control child in parent.Controls)
            {
                LinkLabel link = child is LinkLabel && child.Text == text ? (LinkLabel)child : Link(child, text);
                if (link != null)
                    return link;
            }
            return null;
        }

        // Follows a link of the page shown, as a click on it does.
        private static bool Open(Form form, string text)
        {
            // Returns false while the page with the link is not yet shown, so Drive retries this
            // step on later ticks.
            LinkLabel link = Link(form, text);
            if (link != null)
                ((WebBrowser)Named(form, "webBrowser1")).Navigate((string)link.Links[0].LinkData);
            return link != null;
        }

        // Clicks after the step returns, since a click may open a message box of its own.
        private static bool Press(Form form, string button)
        {
            form.BeginInvoke((MethodInvoker)((Button)Named(form, button)).PerformClick);
            return true;
        }

        private static bool Close(Form form)
        {
            form.Close();
            return true;
        }

        private static string MessageText(Form form)
        {
            // Forms whose type lacks a private msgbox_text field give null. A non-null result
            // therefore marks a message box window and also gives its text.
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(form);
        }

        [Fact]
        public void ShowsTheSearchPageAndHidesTheProgress()
        {
            // A single step, retried until the main form shows the "Ocean: try" link and its
            // progress bar is hidden.
            Drive(Root, form => form is TemplatesMainFrm && Link(form, "Ocean: try") != null && !Named(form, "progressBar1").Visible);
        }

        [Fact]
        public void ClosesWithTheConnectionFailureMessageWhenTheSiteIsDown()
        {
            // A message box with an empty title comes first, then a window titled "Connection
            // failure". The add-in must leave nothing else open, so Drive's cleanup closes no
            // form.
            List<Form> leftOpen = Drive(null,
                form => MessageText(form) != null && form.Text == "" && Close(form),
                form => form.Text == "Connection failure" && Close(form));

            Assert.Empty(leftOpen);
        }

        [Fact]
        public void TemplateLinkAsksHowToApplyAndCancelGoesBack()
        {
            string[] enabled = null;
            Drive(Root,
                form => Open(form, "Ocean: try"),
                form =>
                {
                    if (!(form is ApplyOptionsForm))
                        return false;
                    // Texts of the enabled top-level controls are sorted, so the assertion does
                    // not depend on layout order.
                    enabled = form.Controls.Cast<Control>().Where(b => b.Enabled).Select(b => b.Text).OrderBy(t => t).ToArray();
                    return Press(form, "Cancel_btn");
                },
                form => Named(form, "webBrowser1").Visible && Named(form, "Forward_btn").Enabled && !Named(form, "Back_btn").Enabled);

            // After Cancel the third step expects Forward on and Back off. This means the browser
            // is back at the search page, with the template page next in its history.
            Assert.Equal(new[] { "Apply to All Slides", "Cancel" }, enabled);
        }

        [Fact]
        public void AllSlidesDownloadsAndExtractsTheTrialTemplateUntilCancelled()
        {
            string message = null;
            // The third step waits for this file, so deleting it first stops a leftover file from
            // letting the step pass early.
            File.Delete(TempPot);
            List<Form> leftOpen = Drive(Root,
                form => Open(form, "Ocean: try"), // its address ends with the product, no "&" after it
                form => form is ApplyOptionsForm && Press(form, "Appy_AllSlides_btn"),
                form => form is CProgressStatusForm && File.Exists(TempPot) && Press(form, "Cancel_btn"),
                form => (message = MessageText(form)) != null && Close(form));
            File.Delete(TempPot);

            Assert.Equal("Download cancellation successful.", message);
            // The progress form must not be among the forms Drive closed. It has to close by
            // itself once the cancellation message appears.
            Assert.DoesNotContain(leftOpen, form => form is CProgressStatusForm);
        }

        [Fact]
        public void BrokenZipShowsTheMissingComponentMessage()
        {
            // A private site root holds copies of the search pages and a trial download that is
            // plain text, so the download succeeds and extraction fails.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string pages = Path.Combine(root, "www.templates.example", "powerpoint");
            Directory.CreateDirectory(pages);
            Directory.CreateDirectory(Path.Combine(root, "try.templates.example"));
            foreach (string page in Directory.GetFiles(Path.Combine(Root, "www.templates.example", "powerpoint")))
                File.Copy(page, Path.Combine(pages, Path.GetFileName(page)));
            File.WriteAllText(Path.Combine(root, "try.templates.example", "Ocean" + GlobalVariables.ZIP_FILE_EXT + GlobalVariables.UNDER_SCRORE + "tmux" + GlobalVariables.DEMO_FILE_EXT), "not a zip");
            string message = null;

            Drive(root,
                form => Open(form, "Ocean: try"),
                form => form is ApplyOptionsForm && Press(form, "Appy_AllSlides_btn"),
                form => (message = MessageText(form)) != null && Close(form));

            // The folder is removed before the assertion, so a failing test leaves nothing behind.
            Directory.Delete(root, true);
            Assert.StartsWith("A key software component appears to be missing.", message);
        }

        [Fact]
        public void FailedDownloadShowsTheErrorMessage()
        {
            string message = null;
            Drive(Root,
                form => Open(form, "Ocean: apply"), // the paid server answers 402
                form => form is ApplyOptionsForm && Press(form, "Appy_AllSlides_btn"),
                form => (message = MessageText(form)) != null && Close(form));

            // The two lines of the message are joined by "\n", not Environment.NewLine.
            Assert.Equal("Error finding or opening the selected template.\nPlease try another one.", message);
        }

        [Fact]
        public void DownloadWithNoProgressIsStoppedWhenTheDialogGivesUp()
        {
            // A zip whose first bytes arrive at once and the rest only after the dialog has closed.
            MemoryStream zip = new MemoryStream();
            using (ZipOutputStream stream = new ZipOutputStream(zip))
            {
                // Random bytes from a fixed seed barely compress, so the zip stays far larger than
                // the 100 bytes sent first.
                byte[] pot = new byte[100000];
                new Random(1).NextBytes(pot);
                stream.PutNextEntry(new ZipEntry(Path.GetFileName(TempPot)));
                stream.Write(pot, 0, pot.Length);
            }
            byte[] bytes = zip.ToArray();
            // A server of its own instead of TemplatesSite, because the body has to stall halfway
            // through.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ManualResetEvent resume = new ManualResetEvent(false);
            Thread server = new Thread(delegate ()
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    // Content-Length announces the whole zip, so the client keeps waiting for the
                    // rest after the first 100 bytes.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(bytes, 0, 100);
                    resume.WaitOne();
                    try
                    {
                        // By this point the client may have dropped the connection, and the
                        // IOException that this write then throws is ignored.
                        stream.Write(bytes, 100, bytes.Length - 100);
                    }
                    catch (IOException)
                    {
                    }
                }
            });
            server.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            File.Delete(TempPot);
            string message = null;
            // The progress dialog is opened directly in trial mode, without the ribbon or the
            // Template Finder. The dialog is expected to give up and close by itself.
            using (Timer timer = new Timer { Interval = 100 })
            using (CProgressStatusForm form = new CProgressStatusForm { strPluginMode = GlobalVariables.QSTRING_PIMODE_T, strURLPath = GlobalVariables.DEMO_FILE_PATH + "stalled.zip", strZipFileName = "stalled.zip" })
            {
                // Any message box that appears is closed and its text kept. A null message after
                // the dialog closes means the dialog gave up without reporting it.
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (MessageText(top) != null)
                    {
                        message = MessageText(top);
                        top.Close();
                    }
                };
                timer.Start();
                form.ShowDialog();
            }
            // The rest of the zip is released only after the dialog has returned, so it can arrive
            // only once the download should already be stopped.
            resume.Set();
            server.Join();
            listener.Stop();
            // Pumps messages for 3 seconds, so a late completion handler would have time to
            // extract the file before it is checked.
            for (DateTime end = DateTime.Now.AddSeconds(3); DateTime.Now < end; Thread.Sleep(50))
                Application.DoEvents();
            bool extracted = File.Exists(TempPot);
            File.Delete(TempPot);
            // Removes the extracted template and the zip from the temp folder, whichever of them
            // was written.
            File.Delete(Path.Combine(Path.GetTempPath(), "stalled.zip"));

            Assert.NotNull(message);
            // No extracted file means the download stayed stopped even after its remaining bytes
            // arrived.
            Assert.False(extracted);
        }
    }
}
