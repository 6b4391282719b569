// Stand-in for WebKit.NET's WebKitBrowser, a native Windows WebKit renderer that no package registry serves
// and Mono cannot run. It is a plain control with only the members WorkBench calls: it keeps the page it is
// pointed at, raises Navigating and DocumentCompleted as a browser would, and renders nothing. Scripts are
// not run, so they return an empty string.
using System;
using System.Windows.Forms;

namespace WebKit
{
	public class WebKitBrowser : Control
	{
		private Uri url;
		private bool completePending;

		public event WebBrowserNavigatingEventHandler Navigating;
		public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

		public bool IsWebBrowserContextMenuEnabled { get; set; }

		public DOM.Document Document { get; private set; }

		public Uri Url
		{
			get { return url; }
			set
			{
				WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(value, "");
				Navigating?.Invoke(this, e);
				if (e.Cancel) return;

				url = value;
				Document = new DOM.Document();
				completePending = true;
				if (IsHandleCreated) BeginInvoke((MethodInvoker)Complete);
			}
		}

		public string StringByEvaluatingJavaScriptFromString(string script)
		{
			return "";
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (completePending) BeginInvoke((MethodInvoker)Complete);
		}

		private void Complete()
		{
			if (!completePending) return;
			completePending = false;
			DocumentCompleted?.Invoke(this, new WebBrowserDocumentCompletedEventArgs(url));
		}
	}
}
