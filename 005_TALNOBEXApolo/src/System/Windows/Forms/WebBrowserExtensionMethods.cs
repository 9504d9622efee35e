using System;
using System.Linq;

namespace System.Windows.Forms
{
    public static class WebBrowserExtensionMethods
    {
        /// <summary>
        /// Injeta um código Script no CurrentDocument da WebBrowser.
        /// </summary>
        /// <param name="htmlDocument">Document do WebBrowser.</param>
        /// <param name="script">Código que será injetado.</param>
        public static void InjectScript(this HtmlDocument htmlDocument, string script)
        {
            htmlDocument.InjectScript(script, false);
        }

        /// <summary>
        /// Injeta um código Script no CurrentDocument da WebBrowser.
        /// </summary>
        /// <param name="htmlDocument">Document do WebBrowser.</param>
        /// <param name="script">Código que será injetado.</param>
        /// <param name="useJQuery">Utiliza o JQuery?</param>
        public static void InjectScript(this HtmlDocument htmlDocument, string script, bool useJQuery)
        {
            var head = htmlDocument.GetElementsByTagName("head").Cast<HtmlElement>().FirstOrDefault();

            if (head == null)
                throw new InvalidOperationException("Não Foi Encontrado o Elemento Head!");

            // The jQuery loader is put in front of the caller's script. It appends a script tag to
            // body that points at the public jQuery CDN.
            if (useJQuery)
                script = @"

                var s = '';
                document.body.appendChild(s = document.createElement('script'));
                s.src = 'http://code.jquery.com/jquery.min.js';
                s = null;
                " + script;

            var inject = htmlDocument.CreateElement("script");
            // The script body goes in through the "text" attribute. Appending the element to head
            // runs the script in the page.
            inject.SetAttribute("text", script);
            head.AppendChild(inject);
        }

        /// <summary>
        /// Injeta um código Script no CurrentDocument da WebBrowser.
        /// </summary>
        /// <param name="htmlWindow">Window do WebBrowser.</param>
        /// <param name="script">Código que será injetado.</param>
        public static void InjectScript(this HtmlWindow htmlWindow, string script)
        {
            htmlWindow.InjectScript(script, false);
        }

        /// <summary>
        /// Injeta um código Script no CurrentDocument da WebBrowser.
        /// </summary>
        /// <param name="htmlWindow">Window do WebBrowser.</param>
        /// <param name="script">Código que será injetado.</param>
        /// <param name="useJQuery">Utiliza o JQuery?</param>
        public static void InjectScript(this HtmlWindow htmlWindow, string script, bool useJQuery)
        {
            htmlWindow.Document.InjectScript(script, useJQuery);
        }

        /// <summary>
        /// Injeta um código Script no CurrentDocument da WebBrowser.
        /// </summary>
        /// <param name="webBrowser">WebBrowser que terá o Script injetado.</param>
        /// <param name="script">Código que será injetado.</param>
        public static void InjectScript(this WebBrowser webBrowser, string script)
        {
            webBrowser.InjectScript(script, false);
        }

        /// <summary>
        /// Injeta um código Script no CurrentDocument da WebBrowser.
        /// </summary>
        /// <param name="webBrowser">WebBrowser que terá o Script injetado.</param>
        /// <param name="script">Código que será injetado.</param>
        /// <param name="useJQuery">Utiliza o JQuery?</param>
        public static void InjectScript(this WebBrowser webBrowser, string script, bool useJQuery)
        {
            webBrowser.Document.InjectScript(script, useJQuery);
        }
    }
}
