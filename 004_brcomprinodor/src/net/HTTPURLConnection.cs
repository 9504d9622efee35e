using System;
using br.com.prinodor.misc;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.net;
using java.util;
using java.lang;

namespace br.com.prinodor.net
{
	public partial class HTTPURLConnection:URLConnection
	{
		[JavaFlags(4)]
		public Vector keys;
		
		[JavaFlags(4)]
		public Hashtable headers;
		
		[JavaFlags(4)]
		public DataInputStream @in;
		
		[JavaFlags(4)]
		public System.String proxyHost;
		
		[JavaFlags(4)]
		public int proxyPort;
		
		[JavaFlags(4)]
		public System.String proxyUser = null;
		
		[JavaFlags(4)]
		public System.String proxyPassword = null;
		
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		public HTTPURLConnection(URL u):base(u)
		{
			keys = new Vector();
			headers = new Hashtable();
		}
		
		/// <exception cref="IOException">
		/// When the connection cannot be stablished.
		/// </exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  connect()
		{
			Socket s = null;
			// Repeated calls after a successful connect do nothing. The response headers are read
			// once and cached.
			if (!connected)
			{
				// The port is used only for a direct connection. Through a proxy, proxyHost and
				// proxyPort are used instead.
				int port = url.getPort() != - 1?url.getPort():80;
				if (useProxy())
				{
					s = new Socket(proxyHost, proxyPort);
					connectToProxy(s, url);
				}
				else
				{
					s = new Socket(url.getHost(), port);
					sendRequest(s);
				}
				// Both the proxy path and the direct path leave the socket positioned at the
				// response headers, which are parsed before the body is returned.
				@in = new DataInputStream(s.getInputStream());
				readHeaders(@in);
				connected = true;
			}
		}
		
		/// <summary>
		/// A proxy is used once proxyHost has been set.
		/// </summary>
		[JavaFlags(4)]
		public virtual bool useProxy()
		{
			return proxyHost != null && proxyHost.Length > 0;
		}
		
		[JavaFlags(4), JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  sendRequest(Socket s)
		{
			// The Host header carries the name resolved from the socket's address rather than
			// url.getHost(), and no port is included.
			System.String request = "GET " + url.getFile() + 
									" HTTP/1.0\r\n" + 
									"User-Agent: Mozilla/4.04 [en] (Win95; I)\r\n"
									+ "Connection: Keep-Alive\r\n" + "Host: " + 
									s.getInetAddress().getHostName() + "\r\n" +
									"Accept: image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, image/png, */*\r\n" +
									"Accept-Language: en\r\n" +
									"Accept-Charset: iso-8859-1,*,utf-8\r\n\r\n";
			

			new PrintStream(s.getOutputStream()).print(request);
		}
		
		[JavaFlags(4), JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  readHeaders(DataInputStream i)
		{
			System.String line;
			// Reads from the @in field rather than the parameter i. Parsing stops at the first
			// blank line or at the end of the stream.
			while ((line = @in.readLine()) != null && !StringImpl.trim(line).Equals(""))
			{
				int idx = StringImpl.indexOf(line, ":");
				if (idx >= 0)
				{
					System.String key = StringImpl.trim(StringImpl.substring(line, 0, idx));
					System.String val = StringImpl.trim(StringImpl.substring(line, idx + 1));
					// Names are stored lower-cased. A repeated header overwrites the earlier value
					// but appears again in keys.
					keys.addElement(StringImpl.toLowerCase(key));
					headers.put(StringImpl.toLowerCase(key), val);
				}
			}
		}
		
		/// <returns>
		/// an input stream represeting the contents of a URL.
		/// </returns>
		/// <exception cref="IOException">
		/// If the connection cannot be stablished or no input was found.
		/// </exception>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override InputStream getInputStream()
		{
			connect();
			return @in;
		}
		
		/// <summary>
		/// Once connected, the header is preferred and a stream sniff is the fallback. Before
		/// connecting, a guess from the file name avoids a connection when it is conclusive.
		/// </summary>
		public override System.String getContentType()
		{
			System.String type = null;
			if (connected)
			{
				type = getHeaderField("content-type");
				if (type != null) return type;
				
				try
				{
					return guessContentTypeFromStream(@in);
				}
				catch (IOException e)
				{
					return null;
				}
			}
			else
			{
				type = guessContentTypeFromName(url.getFile());
				if (type != null && !type.Equals("content/unknown")) return type;

				try
				{
					connect();
					type = getHeaderField("content-type");
					if (type != null)
						return type;
					return java.net.URLConnection.guessContentTypeFromStream(@in);
				}
				catch (IOException e)
				{
					return null;
				}
			}
		}
		
		public override System.String getHeaderFieldKey(int n)
		{
			// Negative n is not checked and will make elementAt throw.
			if (n < keys.size())
				return (System.String) keys.elementAt(n);
			else
				return null;
		}
		
		public override System.String getHeaderField(int n)
		{
			if (n < keys.size())
				return getHeaderField((System.String) keys.elementAt(n));
			else
				return null;
		}
		
		public override System.String getHeaderField(System.String k)
		{
			return (System.String) headers.get(StringImpl.toLowerCase(k));
		}
		///<summary>
		///When the connection is stablished from inside a proxy, the request 
		/// must be done using the absolute URL and not just the path.
		///</summary>
		/// <param name="s">
		/// the Socket that represents the connection
		/// </param>
		/// <param name="url">
		/// the URL that is being requested
		/// </param>
		/// <exception cref="IOException">
		/// If there is some network problem.
		/// </exception>
		[JavaFlags(4), JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  connectToProxy(Socket s, URL url)
		{
			System.String line = null;
			InputStream in_Renamed = null;

			System.String us = url.ToString();
			
			// Remove the fragment part of the url
			us = (StringImpl.lastIndexOf(us, "#") <= 0 ? us : StringImpl.substring(us, 0, StringImpl.lastIndexOf(us, "#")));

			PrintStream out_Renamed = new PrintStream(s.getOutputStream());
			out_Renamed.println("GET " + us + " HTTP/1.0");
			out_Renamed.println("Accept: image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, image/png, */*");
			out_Renamed.println("User-agent: J128 - HTTPS");
			// When the URL has no port, getPort() is -1 and that is sent literally after the
			// colon.
			out_Renamed.println("Host: " + url.getHost() + ":" + url.getPort());
			if (proxyUser != null)
				out_Renamed.println("Proxy-Authorization: Basic " + br.com.prinodor.misc.Base64.base64Encode(proxyUser + ":" + proxyPassword));

			out_Renamed.println();
			out_Renamed.flush();
			in_Renamed = s.getInputStream();
			line = readLine(in_Renamed);
			System.String statusCode;
			java.util.StringTokenizer strc = new java.util.StringTokenizer(line);
			strc.nextToken();
			statusCode = strc.nextToken();
			// Unlike the HTTPS tunnel, the rest of the proxy response headers are left unread
			// here, so readHeaders parses them next.
			if (Integer.parseInt(statusCode) != 200)
				throw new IOException("Connection refused: " + strc.nextToken());
		}
		
		/// <summary>
		/// Reads one line from the input stream,
		/// up to a line terminator
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;"), JavaFlags(4)]
		public virtual System.String readLine(InputStream @in)
		{
			// Accepts CRLF or a lone LF as the terminator. A CR not followed by LF is kept
			// together with the byte read after it.
			bool flag = true;
			StringBuffer sb = new StringBuffer();
			
			int currentChar = 0;
			int nextChar = 0;
			while (flag)
			{
				currentChar = @in.read();

				// End of stream
				if (currentChar == -1)
				{
					// At end of stream, whatever was collected so far is returned, possibly "".
					// Null is never returned.
					flag = false;
				}
				// CR = Carriage Return
				else if (currentChar == '\r')
				{
					nextChar = @in.read();
					// Check if the next char is LF = Line feed
					if (nextChar == '\n')
						flag = false;
					else
					{
						// If the stream ends just after a CR, -1 is appended as a character.
						sb.append((char) currentChar);
						sb.append((char) nextChar);
					}

				}
				// In some cases the line terminator is
				// indicated by LF
				else if (currentChar == '\n')
				{
					flag = false;
				}

				// Otherwise, progress with the reading
				else
				{
					sb.append((char) currentChar);
				}
			}

			return sb.ToString();
		}
		
		[JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
