using System;
using System.Collections.Specialized;
using System.Linq;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public class QueryString : NameValueCollection
    {
        private Uri _uri;
        public Uri Uri
        {
            get
            {
                return _uri;
            }
            set
            {
                _uri = ParseURI(value);
            }
        }

        /// <summary>
        /// Fills this collection from the query part. Only text between the first and second '?' is
        /// read, and pairs are loaded only when that text contains '&amp;', so a lone "?a=1" adds
        /// nothing. Set replaces, so for a repeated key the last value wins. When pairs are loaded
        /// the stored Uri keeps only the part before the '?'; otherwise it keeps the full original string.
        /// </summary>
        private Uri ParseURI(Uri uri)
        {
            string uri_Original = uri.ToString();
            string url = "";
            string query = "";

            if (uri_Original.Contains('?'))
            {
                url = uri_Original.Split('?')[0];
                query = uri_Original.Split('?')[1];
            }
            if (query.Contains('&'))
            {
                foreach (string pairs in query.Split('&'))
                {
                    if (pairs.Contains("="))
                    {
                        Int32 keyLength = pairs.Split('=')[0].Length;
                        // The value is everything after the first '=', so "k=a=b" stores key "k"
                        // with value "a=b".
                        Set(pairs.Split('=')[0], pairs.Substring(keyLength + 1));
                    }
                }
            }
            return new Uri(query.Contains('&') ? url : uri_Original);
        }

        /// <summary>
        /// Takes a single "key=value" string and throws ArgumentException when there is no '='. It
        /// uses Set, so an existing key is overwritten rather than given a second value.
        /// </summary>
        public void Add(string completePair)
        {
            if (!completePair.Contains('='))
                throw new ArgumentException("Not a valid Pair=Value Format");

            Int32 keyLength = completePair.Split('=')[0].Length;
            Set(completePair.Split('=')[0], completePair.Substring(keyLength + 1));
        }

        /// <summary>
        /// Requires Uri to be set first. Keys and values are trimmed and joined with '&amp;' and
        /// '=' with no URL encoding.
        /// </summary>
        public override string ToString()
        {
            string retorno = _uri.ToString();
            if (this.Count > 0)
            {
                retorno += "?";
                int i = 0;
                foreach (string key in this.AllKeys)
                {
                    retorno += key.Trim() + "=" + this[key].Trim();
                    i++;
                    if (i < this.Count)
                        retorno += "&";
                }
            }
            return retorno;
        }

        public Uri ToUri()
        {
            return new Uri(this.ToString());
        }
    }
}
