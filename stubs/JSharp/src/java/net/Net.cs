// Stand-in for the J# runtime (vjslib): java.net URL/URLConnection (HTTP through HttpWebRequest), sockets over System.Net.Sockets, InetAddress and URI.
using System;
using System.Collections.Generic;

namespace java.net
{
    public class MalformedURLException : java.io.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }

    public class UnknownHostException : java.io.IOException
    {
        public UnknownHostException(string message) : base(message) { }
    }

    public class SocketException : java.io.IOException
    {
        public SocketException(string message) : base(message) { }
    }

    public class SocketTimeoutException : java.io.InterruptedIOException
    {
        public SocketTimeoutException(string message) : base(message) { }
    }

    public class URISyntaxException : java.lang.Exception
    {
        public URISyntaxException(string input, string reason) : base(reason + ": " + input) { }
    }

    public class InetAddress
    {
        private readonly System.Net.IPAddress address;
        private readonly string hostName;

        internal InetAddress(System.Net.IPAddress address, string hostName) { this.address = address; this.hostName = hostName; }

        internal System.Net.IPAddress ip() { return address; }

        /// <summary>
        /// A null host ends in UnknownHostException here, where Java returns the loopback address.
        /// </summary>
        public static InetAddress getByName(string host)
        {
            System.Net.IPAddress ip;
            if (System.Net.IPAddress.TryParse(host, out ip)) return new InetAddress(ip, null);
            try
            {
                System.Net.IPAddress[] all = System.Net.Dns.GetHostAddresses(host);
                foreach (System.Net.IPAddress a in all)
                    if (a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) return new InetAddress(a, host);
                return new InetAddress(all[0], host);
            }
            catch (Exception e) { throw new UnknownHostException(host + ": " + e.Message); }
        }

        public virtual string getHostAddress() { return address.ToString(); }

        public virtual string getHostName()
        {
            if (hostName != null) return hostName;
            try { return System.Net.Dns.GetHostEntry(address).HostName; }
            catch (Exception) { return address.ToString(); }
        }

        public override bool Equals(object o) { return o is InetAddress && ((InetAddress)o).address.Equals(address); }
        public override int GetHashCode() { return address.GetHashCode(); }
        public override string ToString() { return (hostName ?? "") + "/" + address; }
    }

    public class Socket
    {
        private System.Net.Sockets.TcpClient client;
        private java.io.InputStream input;
        private java.io.OutputStream output;

        protected Socket() { }
        public Socket(string host, int port) : this(InetAddress.getByName(host), port) { }
        public Socket(InetAddress address, int port) { connect(address, port, null, 0); }
        public Socket(string host, int port, InetAddress localAddr, int localPort) { connect(InetAddress.getByName(host), port, localAddr, localPort); }
        public Socket(InetAddress address, int port, InetAddress localAddr, int localPort) { connect(address, port, localAddr, localPort); }
        internal Socket(System.Net.Sockets.TcpClient client) { this.client = client; }

        private void connect(InetAddress address, int port, InetAddress localAddr, int localPort)
        {
            try
            {
                client = localAddr == null ? new System.Net.Sockets.TcpClient(address.ip().AddressFamily)
                    : new System.Net.Sockets.TcpClient(new System.Net.IPEndPoint(localAddr.ip(), localPort));
                client.Connect(address.ip(), port);
            }
            catch (System.Net.Sockets.SocketException e) { throw new java.net.ConnectException(e.Message + " (" + address.getHostAddress() + ":" + port + ")"); }
        }

        private void check()
        {
            if (client == null) throw new SocketException("Socket is not connected");
        }

        public virtual java.io.InputStream getInputStream()
        {
            check();
            if (input == null) input = new SocketInput(this, client.GetStream());
            return input;
        }

        public virtual java.io.OutputStream getOutputStream()
        {
            check();
            if (output == null) output = new SocketOutput(client.GetStream());
            return output;
        }

        public virtual InetAddress getInetAddress()
        {
            if (client == null) return null;
            return new InetAddress(((System.Net.IPEndPoint)client.Client.RemoteEndPoint).Address, null);
        }

        public virtual int getPort() { return client == null ? 0 : ((System.Net.IPEndPoint)client.Client.RemoteEndPoint).Port; }
        public virtual void setSoTimeout(int timeout) { check(); client.ReceiveTimeout = timeout; }
        public virtual void close() { if (client != null) client.Close(); }
        public override string ToString() { return "Socket[addr=" + getInetAddress() + ",port=" + getPort() + "]"; }

        private sealed class SocketInput : java.io.StreamInputStream
        {
            internal SocketInput(Socket owner, System.IO.Stream s) : base(s) { }

            public override int read(sbyte[] b, int off, int len)
            {
                try { return base.read(b, off, len); }
                catch (java.io.IOException e) when (e.getMessage() != null && e.getMessage().IndexOf("timed out", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    throw new SocketTimeoutException("Read timed out");
                }
            }

            /// <summary>
            /// Empty here, while in Java closing a socket's input or output stream closes the
            /// socket itself.
            /// </summary>
            public override void close() { }
        }

        private sealed class SocketOutput : java.io.StreamOutputStream
        {
            internal SocketOutput(System.IO.Stream s) : base(s) { }
            /// <summary>
            /// Likewise empty, where Java would close the socket.
            /// </summary>
            public override void close() { }
        }
    }

    public class ConnectException : SocketException
    {
        public ConnectException(string message) : base(message) { }
    }

    public class ServerSocket
    {
        private readonly System.Net.Sockets.TcpListener listener;

        public ServerSocket(int port) : this(port, 50, null) { }
        public ServerSocket(int port, int backlog) : this(port, backlog, null) { }

        public ServerSocket(int port, int backlog, InetAddress bindAddr)
        {
            try
            {
                listener = new System.Net.Sockets.TcpListener(bindAddr == null ? System.Net.IPAddress.Any : bindAddr.ip(), port);
                listener.Start(backlog <= 0 ? 50 : backlog);
            }
            catch (System.Net.Sockets.SocketException e) { throw new java.net.BindException(e.Message); }
        }

        public virtual Socket accept()
        {
            try { return new Socket(listener.AcceptTcpClient()); }
            catch (Exception e) when (e is System.Net.Sockets.SocketException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                throw new SocketException(e.Message);
            }
        }

        public virtual int getLocalPort() { return ((System.Net.IPEndPoint)listener.LocalEndpoint).Port; }
        public virtual InetAddress getInetAddress() { return new InetAddress(((System.Net.IPEndPoint)listener.LocalEndpoint).Address, null); }
        public virtual void close() { listener.Stop(); }
        /// <summary>Object.clone() as the J# runtime exposed it: a shallow copy.</summary>
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    public class BindException : SocketException
    {
        public BindException(string message) : base(message) { }
    }

    public interface URLStreamHandlerFactory
    {
    }

    public abstract class URLStreamHandler
    {
        public abstract URLConnection openConnection(URL u);
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    public interface ContentHandlerFactory
    {
    }

    public abstract class ContentHandler
    {
        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }
    }

    public sealed class URL
    {
        private readonly Uri uri;
        private readonly string spec;

        /// <summary>
        /// Any absolute URI is accepted; Java's constructor already throws MalformedURLException
        /// for a protocol with no handler, but here that happens only in openConnection.
        /// </summary>
        public URL(string spec)
        {
            try { uri = new Uri(spec, UriKind.Absolute); }
            catch (UriFormatException e) { throw new MalformedURLException(e.Message + ": " + spec); }
            this.spec = spec;
        }

        public string getProtocol() { return uri.Scheme; }
        public string getHost() { return uri.Host; }
        public int getPort() { return uri.IsDefaultPort && spec.IndexOf(":" + uri.Port, StringComparison.Ordinal) < 0 ? -1 : uri.Port; }
        /// <summary>
        /// For a URL with no path, Uri.PathAndQuery gives "/", where Java's getFile returns an
        /// empty string.
        /// </summary>
        public string getFile() { return uri.PathAndQuery; }
        internal Uri toUri() { return uri; }

        public URLConnection openConnection()
        {
            if (uri.Scheme == "http" || uri.Scheme == "https") return new WebURLConnection(this);
            // A file URL also yields this HttpURLConnection subclass and reports code 200, while
            // Java's file connection is not an HttpURLConnection.
            if (uri.Scheme == "file") return new WebURLConnection(this);
            throw new MalformedURLException("unknown protocol: " + uri.Scheme);
        }

        public override string ToString() { return spec; }
        public override bool Equals(object o) { return o is URL && ((URL)o).uri.Equals(uri); }
        public override int GetHashCode() { return uri.GetHashCode(); }
    }

    public abstract class URLConnection
    {
        protected URL url;
        protected bool connected;
        protected bool doOutput;
        protected readonly Dictionary<string, string> requestProperties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        protected URLConnection(URL url) { this.url = url; }

        public abstract void connect();

        /// <summary>
        /// setDoInput and setUseCaches are ignored, whereas Java's HttpURLConnection refuses
        /// getInputStream with ProtocolException after setDoInput(false).
        /// </summary>
        public virtual void setDoInput(bool v) { }
        public virtual void setDoOutput(bool v) { doOutput = v; }
        public virtual void setUseCaches(bool v) { }
        /// <summary>
        /// Stored even after connect, where Java throws IllegalStateException once connected.
        /// </summary>
        public virtual void setRequestProperty(string key, string value) { requestProperties[key] = value; }

        public virtual java.io.InputStream getInputStream() { throw new UnknownServiceException("protocol doesn't support input"); }
        public virtual java.io.OutputStream getOutputStream() { throw new UnknownServiceException("protocol doesn't support output"); }
        public virtual string getHeaderField(string name) { return null; }
        public virtual string getHeaderField(int n) { return null; }
        public virtual string getHeaderFieldKey(int n) { return null; }
        public virtual string getContentType() { return getHeaderField("content-type"); }

        public virtual int getContentLength()
        {
            string v = getHeaderField("content-length");
            int n;
            return v != null && int.TryParse(v, out n) ? n : -1;
        }

        public virtual object MemberwiseClone() { return base.MemberwiseClone(); }

        /// <summary>
        /// Checks only this fixed list of extensions; Java consults its file name map, which knows
        /// many more.
        /// </summary>
        public static string guessContentTypeFromName(string fname)
        {
            string f = fname.ToLowerInvariant();
            if (f.EndsWith(".html") || f.EndsWith(".htm")) return "text/html";
            if (f.EndsWith(".txt") || f.EndsWith(".text") || f.EndsWith(".java")) return "text/plain";
            if (f.EndsWith(".gif")) return "image/gif";
            if (f.EndsWith(".jpg") || f.EndsWith(".jpeg")) return "image/jpeg";
            if (f.EndsWith(".xml")) return "application/xml";
            return null;
        }

        /// <summary>Sniffs the first bytes of a mark-capable stream for a few known signatures.</summary>
        public static string guessContentTypeFromStream(java.io.InputStream @is)
        {
            if (!@is.markSupported()) return null;
            @is.mark(16);
            int[] c = new int[8];
            for (int i = 0; i < c.Length; i++) c[i] = @is.read();
            @is.reset();
            if (c[0] == 'G' && c[1] == 'I' && c[2] == 'F' && c[3] == '8') return "image/gif";
            if (c[0] == 0xFF && c[1] == 0xD8 && c[2] == 0xFF) return "image/jpeg";
            if (c[0] == '<')
            {
                if (c[1] == '?' && c[2] == 'x' && c[3] == 'm' && c[4] == 'l') return "application/xml";
                if ((c[1] == 'h' || c[1] == 'H') || (c[1] == '!')) return "text/html";
            }
            return null;
        }
    }

    public class UnknownServiceException : java.io.IOException
    {
        public UnknownServiceException(string message) : base(message) { }
    }

    public abstract class HttpURLConnection : URLConnection
    {
        public const int HTTP_OK = 200;

        protected string method = "GET";
        protected int responseCode = -1;

        protected HttpURLConnection(URL url) : base(url) { }

        public virtual void setRequestMethod(string method) { this.method = method; }
        public abstract int getResponseCode();
    }

    /// <summary>http, https and file connections through System.Net.WebRequest; POST when output was asked for.</summary>
    internal sealed class WebURLConnection : HttpURLConnection
    {
        private System.Net.WebResponse response;
        private java.io.ByteArrayOutputStream body;

        internal WebURLConnection(URL url) : base(url) { }

        public override void connect()
        {
            if (connected) return;
            System.Net.WebRequest req = System.Net.WebRequest.Create(url.toUri());
            System.Net.HttpWebRequest http = req as System.Net.HttpWebRequest;
            if (http != null)
            {
                http.Method = body != null && method == "GET" ? "POST" : method;
                http.AllowAutoRedirect = true;
                foreach (KeyValuePair<string, string> p in requestProperties)
                {
                    if (string.Equals(p.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) http.ContentType = p.Value;
                    else if (string.Equals(p.Key, "Accept", StringComparison.OrdinalIgnoreCase)) http.Accept = p.Value;
                    else if (string.Equals(p.Key, "User-Agent", StringComparison.OrdinalIgnoreCase)) http.UserAgent = p.Value;
                    else if (string.Equals(p.Key, "Content-Length", StringComparison.OrdinalIgnoreCase)) { }
                    else if (string.Equals(p.Key, "Connection", StringComparison.OrdinalIgnoreCase)) http.KeepAlive = !string.Equals(p.Value, "close", StringComparison.OrdinalIgnoreCase);
                    else http.Headers[p.Key] = p.Value;
                }
            }
            try
            {
                if (body != null && http != null)
                {
                    byte[] data = (byte[])(Array)body.toByteArray();
                    http.ContentLength = data.Length;
                    using (System.IO.Stream s = http.GetRequestStream()) s.Write(data, 0, data.Length);
                }
                response = req.GetResponse();
            }
            catch (System.Net.WebException e)
            {
                response = e.Response;
                if (response == null) throw new java.io.IOException(e.Message);
            }
            HttpWebResponseCode();
            connected = true;
        }

        private void HttpWebResponseCode()
        {
            System.Net.HttpWebResponse http = response as System.Net.HttpWebResponse;
            responseCode = http == null ? HTTP_OK : (int)http.StatusCode;
        }

        public override java.io.OutputStream getOutputStream()
        {
            if (!doOutput) throw new java.net.ProtocolException("cannot write to a URLConnection if doOutput=false - call setDoOutput(true)");
            if (connected) throw new java.net.ProtocolException("Cannot write output after reading input.");
            if (body == null) body = new java.io.ByteArrayOutputStream();
            return body;
        }

        public override java.io.InputStream getInputStream()
        {
            connect();
            // Every status from 400 up gives a plain IOException, while Java's HttpURLConnection
            // throws FileNotFoundException for 404 and 410.
            if (responseCode >= 400) throw new java.io.IOException("Server returned HTTP response code: " + responseCode + " for URL: " + url);
            return new ResponseInput(response.GetResponseStream());
        }

        public override int getResponseCode()
        {
            connect();
            return responseCode;
        }

        public override string getHeaderField(string name)
        {
            connect();
            return response.Headers[name];
        }

        public override string getHeaderField(int n)
        {
            connect();
            // Index 0 is the first response header here, while for HTTP Java's index 0 is the
            // status line.
            return n < response.Headers.Count ? response.Headers[n] : null;
        }

        public override string getHeaderFieldKey(int n)
        {
            connect();
            // Keys follow the same indexing, so they are off by one against Java's, where key 0 is
            // null.
            return n < response.Headers.Count ? response.Headers.GetKey(n) : null;
        }

        public override string getContentType()
        {
            connect();
            return response.ContentType;
        }

        public override int getContentLength()
        {
            connect();
            return (int)response.ContentLength;
        }

        private sealed class ResponseInput : java.io.StreamInputStream
        {
            internal ResponseInput(System.IO.Stream s) : base(s) { }
        }
    }

    public class ProtocolException : java.io.IOException
    {
        public ProtocolException(string message) : base(message) { }
    }

    public sealed class URI
    {
        private readonly Uri uri;
        private readonly string text;

        public URI(string str)
        {
            text = str;
            if (!Uri.TryCreate(str, UriKind.RelativeOrAbsolute, out uri)) throw new URISyntaxException(str, "Illegal character in URI");
        }

        public string getScheme() { return uri.IsAbsoluteUri ? uri.Scheme : null; }
        public string getHost() { return uri.IsAbsoluteUri && uri.Host.Length > 0 ? uri.Host : null; }
        public string toASCIIString() { return uri.IsAbsoluteUri ? uri.AbsoluteUri : Uri.EscapeUriString(text); }
        public override string ToString() { return text; }
        /// <summary>
        /// Compares the original text exactly, whereas Java's URI.equals compares components and
        /// ignores case in scheme and host.
        /// </summary>
        public override bool Equals(object o) { return o is URI && ((URI)o).text == text; }
        public override int GetHashCode() { return text.GetHashCode(); }
    }
}
