/*
 * Shows the page at a given URL in a WebView2 control that fills the window. The constructor
 * stores the URL and starts an asynchronous setup, which loads the page only once the browser
 * engine is ready.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace SalesShop
{
    public class WhatsappWeb : Form
    {
        private WebView2 webView;
        private readonly string url;
        private System.ComponentModel.IContainer components = null;

        public WhatsappWeb(string url)
        {
            InitializeComponent();
            this.url = url;
            InitializeWebView();
        }

        /// <summary>
        /// Because this is async void, the constructor returns before the page loads. Settings and
        /// Source are set only after EnsureCoreWebView2Async, since CoreWebView2 is null until
        /// then.
        /// </summary>
        private async void InitializeWebView()
        {
            webView = new WebView2
            {
                Dock = DockStyle.Fill
            };
            Controls.Add(webView);

            try
            {
                await webView.EnsureCoreWebView2Async();

                // Disable dev tools and status bar
                webView.CoreWebView2.Settings.AreDevToolsEnabled = false;
                webView.CoreWebView2.Settings.IsStatusBarEnabled = false;

                webView.Source = new Uri(url);
            }
            catch (Exception ex)
            {
                // If the form was closed while setup was running, the error is dropped instead of
                // shown.
                if (IsDisposed || Disposing)
                {
                    return;
                }
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "WhatsappWeb";
        }
    }
}
