// Stand-in for CefSharp.WinForms.ChromiumWebBrowser: no renderer; it fetches the address and shows
// the page's title and text, so a run sees which address it loaded and what answered.
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private readonly Label lblAddress = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly TextBox txtPage = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public ChromiumWebBrowser(string address)
        {
            Controls.Add(txtPage);
            Controls.Add(lblAddress);
            Load(address);
        }

        public string Address { get; private set; }
        public string Title { get; private set; }
        public string PageText { get; private set; }
        public Task LoadTask { get; private set; }

        public void Load(string url)
        {
            Address = url;
            lblAddress.Text = url;
            LoadTask = Task.Run(() => Fetch(url));
        }

        private void Fetch(string url)
        {
            string title, text;
            try
            {
                using (var client = new WebClient())
                {
                    string html = client.DownloadString(url);
                    title = Regex.Match(html, @"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim();
                    string body = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>|<title[^>]*>.*?</title>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(body, "<[^>]+>", " "), @"\s+", " ").Trim());
                }
            }
            catch (Exception ex)
            {
                // A failed download shows the exception message under the title Error, where
                // CefSharp would raise its LoadError event.
                title = "Error";
                text = ex.Message;
            }
            Title = title;
            PageText = text;
            if (IsHandleCreated)
                BeginInvoke((Action)(() => Show(title, text)));
            else
                HandleCreated += (s, e) => Show(title, text);
        }

        private void Show(string title, string text)
        {
            lblAddress.Text = Address + "  —  " + title;
            txtPage.Text = text;
        }
    }
}
