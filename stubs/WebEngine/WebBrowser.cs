// Stand-in browser engine (a renderer) for Mono's WebBrowser control. Navigating fetches the page
// with WebClient, keeps the history for Back and Forward, shows each link of the page by its text
// as a clickable link in the browser area and then reports the page as loaded. A page that can't
// be fetched makes the navigation throw the fetch's exception. Only the members that Mono's
// control calls do anything.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private static readonly Regex Link = new Regex("<a\\s[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly List<string> history = new List<string>();
        private int current = -1;
        private Control view;
        private readonly FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, BackColor = System.Drawing.SystemColors.Window };

        public WebBrowser()
        {
        }

        public bool Load(IntPtr handle, int width, int height)
        {
            view = Control.FromHandle(handle);
            view.Controls.Add(page);
            return true;
        }

        public bool Initialized { get { return view != null; } }
        public INavigation Navigation { get { return this; } }
        public bool CanGoBack { get { return current > 0; } }
        public bool CanGoForward { get { return current < history.Count - 1; } }
        public int HistoryCount { get { return history.Count; } }

        public void Go(string url)
        {
            Go(url, LoadFlags.None);
        }

        /// <summary>
        /// The flags are ignored here.
        /// </summary>
        public void Go(string url, LoadFlags flags)
        {
            Show(url);
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            current++;
        }

        public bool Back()
        {
            if (!CanGoBack)
                return false;
            Show(history[current - 1]);
            current--;
            return true;
        }

        public bool Forward()
        {
            if (!CanGoForward)
                return false;
            Show(history[current + 1]);
            current++;
            return true;
        }

        // Fetches the page now, so that a failure reaches the caller; the page is replaced and
        // its load reported later, never inside the click that asked for it.
        private void Show(string url)
        {
            string html = new WebClient().DownloadString(url);
            view.BeginInvoke((MethodInvoker)delegate
            {
                page.Controls.Clear();
                foreach (Match match in Link.Matches(html))
                {
                    LinkLabel link = new LinkLabel { Text = WebUtility.HtmlDecode(match.Groups[2].Value), AutoSize = true };
                    link.Links[0].LinkData = new Uri(new Uri(url), WebUtility.HtmlDecode(match.Groups[1].Value)).AbsoluteUri;
                    link.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e) { Go((string)e.Link.LinkData); };
                    page.Controls.Add(link);
                }
                if (LoadFinished != null)
                    LoadFinished(this, new LoadFinishedEventArgs(url));
            });
        }

        public void Activate() { }
        public void Deactivate() { }
        /// <summary>
        /// No script runs here. Reload, Stop, Home and both Go(index) overloads below also do
        /// nothing, where a real engine acts on the page or its history.
        /// </summary>
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }
        /// <summary>
        /// A real engine gives the loaded page's DOM here. This one keeps no DOM and returns null.
        /// </summary>
        public IDocument Document { get { return null; } }
        public bool Offline { get; set; }
        public IWindow Window { get { return null; } }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }

        /// <summary>
        /// Of these events only LoadFinished is ever raised. A real engine also reports a load's
        /// start, progress and status, and its navigation requests.
        /// </summary>
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }
}
