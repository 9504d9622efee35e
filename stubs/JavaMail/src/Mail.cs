// Stand-in for JavaMail (javax.mail): MessagingException, MIME content types and a body part that writes its headers and content out.
using System;
using System.Collections.Generic;
using System.Text;

namespace javax.mail
{
    public class MessagingException : java.lang.Exception
    {
        private java.lang.Exception next;

        public MessagingException() { }
        public MessagingException(string message) : base(message) { }
        public MessagingException(string message, java.lang.Exception e) : base(message) { next = e; }

        public virtual java.lang.Exception getNextException() { return next; }
    }
}

namespace javax.mail.internet
{
    public class ParseException : javax.mail.MessagingException
    {
        public ParseException() { }
        public ParseException(string message) : base(message) { }
    }

    /// <summary>"primary/sub; name=value; ..." as RFC 2045 writes it.</summary>
    public class ContentType
    {
        private readonly string primaryType, subType;
        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ContentType(string primaryType, string subType)
        {
            this.primaryType = primaryType;
            this.subType = subType;
        }

        public ContentType(string s)
        {
            if (s == null) throw new ParseException("null content type");
            // Splitting on every ';' cuts a quoted parameter value that holds one, which
            // JavaMail's tokenizer keeps whole, and backslash escapes inside quotes stay as
            // written.
            string[] parts = s.Split(';');
            string[] type = parts[0].Trim().Split('/');
            if (type.Length != 2 || type[0].Trim().Length == 0 || type[1].Trim().Length == 0)
                throw new ParseException("In Content-Type string <" + s + ">, expected '/'");
            primaryType = type[0].Trim();
            subType = type[1].Trim();
            for (int i = 1; i < parts.Length; i++)
            {
                string p = parts[i].Trim();
                if (p.Length == 0) continue;
                int eq = p.IndexOf('=');
                if (eq <= 0) throw new ParseException("In parameter list <" + s + ">, expected '='");
                parameters[p.Substring(0, eq).Trim()] = p.Substring(eq + 1).Trim().Trim('"');
            }
        }

        public virtual string getPrimaryType() { return primaryType; }
        public virtual string getSubType() { return subType; }
        public virtual string getBaseType() { return primaryType + "/" + subType; }

        public virtual string getParameter(string name)
        {
            string v;
            return parameters.TryGetValue(name, out v) ? v : null;
        }

        public virtual void setParameter(string name, string value) { parameters[name] = value; }

        public virtual bool match(string s)
        {
            try
            {
                ContentType o = new ContentType(s);
                return string.Equals(primaryType, o.primaryType, StringComparison.OrdinalIgnoreCase)
                    && (subType == "*" || o.subType == "*" || string.Equals(subType, o.subType, StringComparison.OrdinalIgnoreCase));
            }
            catch (ParseException) { return false; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(getBaseType());
            // Values go out bare, without the quotes JavaMail adds around ones that hold spaces or
            // special characters such as ';'.
            foreach (KeyValuePair<string, string> p in parameters) sb.Append("; ").Append(p.Key).Append('=').Append(p.Value);
            return sb.ToString();
        }
    }

    /// <summary>A MIME body part: header lines and raw content, read from a stream or set, written back out as is.</summary>
    public class MimeBodyPart
    {
        private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
        protected sbyte[] content = new sbyte[0];

        public MimeBodyPart() { }

        public MimeBodyPart(java.io.InputStream @is)
        {
            StringBuilder line = new StringBuilder();
            int c;
            while ((c = @is.read()) != -1)
            {
                if (c == '\r') continue;
                if (c != '\n') { line.Append((char)c); continue; }
                if (line.Length == 0) break;
                string l = line.ToString();
                line.Length = 0;
                if ((l[0] == ' ' || l[0] == '\t') && headers.Count > 0)
                {
                    KeyValuePair<string, string> last = headers[headers.Count - 1];
                    headers[headers.Count - 1] = new KeyValuePair<string, string>(last.Key, last.Value + "\r\n" + l);
                    continue;
                }
                int colon = l.IndexOf(':');
                if (colon <= 0) throw new javax.mail.MessagingException("bad header line: " + l);
                headers.Add(new KeyValuePair<string, string>(l.Substring(0, colon), l.Substring(colon + 1).TrimStart()));
            }
            java.io.ByteArrayOutputStream rest = new java.io.ByteArrayOutputStream();
            sbyte[] buf = new sbyte[4096];
            int n;
            while ((n = @is.read(buf)) > 0) rest.write(buf, 0, n);
            content = rest.toByteArray();
        }

        public MimeBodyPart(string[] headerLines, sbyte[] content)
        {
            foreach (string h in headerLines)
            {
                int colon = h.IndexOf(':');
                headers.Add(new KeyValuePair<string, string>(h.Substring(0, colon), h.Substring(colon + 1).TrimStart()));
            }
            this.content = content;
        }

        public virtual string[] getHeader(string name)
        {
            List<string> r = new List<string>();
            foreach (KeyValuePair<string, string> h in headers) if (string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)) r.Add(h.Value);
            return r.Count == 0 ? null : r.ToArray();
        }

        public virtual void setHeader(string name, string value)
        {
            headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
            headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public virtual string getContentType()
        {
            string[] v = getHeader("Content-Type");
            return v == null ? "text/plain" : v[0];
        }

        public virtual void setContent(sbyte[] data, string type)
        {
            content = data;
            setHeader("Content-Type", type);
        }

        public virtual java.io.InputStream getInputStream() { return new java.io.ByteArrayInputStream(content); }
        public virtual int getSize() { return content.Length; }

        /// <summary>Writes the header lines, a blank line and the content.</summary>
        public virtual void writeTo(java.io.OutputStream os)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> h in headers) sb.Append(h.Key).Append(": ").Append(h.Value).Append("\r\n");
            sb.Append("\r\n");
            foreach (char c in sb.ToString()) os.write(c);
            os.write(content);
        }
    }
}
