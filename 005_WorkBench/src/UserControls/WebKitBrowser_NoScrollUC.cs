using WebKit;

namespace WorkBench.UserControls
{
    /// <summary>The browser in the header that shows the Merlin/Sentry top display page, without scroll bars.</summary>
    public class WebKitBrowser_NoScrollUC : WebKitBrowser
    {
    }
}
