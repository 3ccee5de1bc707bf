/*
 * Reads the cookies a built-in browser holds for an address without wininet (which Mono lacks):
 * the WebBrowser of an open form that shows a page of that host gives its document's cookie string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RobotCommon
{
    public static class WebBrowserHelper
    {
        public static string GetUriCookieString(Uri uri)
        {
            var browser = Application.OpenForms.Cast<Form>().SelectMany(Browsers)
                .FirstOrDefault(b => b.Url != null && b.Document != null && b.Url.Host == uri.Host);
            return browser == null ? "" : browser.Document.Cookie ?? "";
        }

        private static IEnumerable<WebBrowser> Browsers(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => c is WebBrowser ? new[] { (WebBrowser)c } : Browsers(c));
        }
    }
}
