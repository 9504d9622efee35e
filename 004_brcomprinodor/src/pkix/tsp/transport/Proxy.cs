/*
 * Keeps one proxy setting per protocol in a static registry and applies it by writing the JVM-wide
 * proxy host and port properties. It can also add a Basic Proxy-Authorization header to one
 * connection. HttpRequester fills the shared instance for its URL's protocol on each
 * prepareWriting, so requesters using the same protocol share and overwrite one setting.
 */
using System;
namespace br.com.prinodor.pkix.tsp.transport
{
	/// <summary>Configure proxys by TCP and HTTP to TSP communications.</summary>
	public class Proxy
	{
		private System.String username;
		private System.String password;
		private System.String host;
		private System.Int32 port;
		private System.String protocol;

		private Proxy(System.String protocol)
		{
			this.protocol = protocol;
		}

		public virtual void  configure()
		{
			configure(null);
		}

		/// <summary>
		/// Adds this proxy's host and port to the existing JVM system properties, so the
		/// setting applies process-wide. With a connection, Basic credentials are also added as
		/// "user:password" in Base64.
		/// </summary>
		public virtual void  configure(java.net.URLConnection conn)
		{
			java.util.Properties properties = java.lang.System.getProperties();
			// Property names use the protocol as first passed to getInstance, so
			// getInstance("HTTP") writes HTTP.proxyHost.
			properties.put(protocol + ".proxyHost", getHost());
			properties.put(protocol + ".proxyPort", "" + getPort());
			java.lang.System.setProperties(properties);
			if (conn != null)
			{                
				// C# concatenation turns a null name or password into an empty string, so a null
				// username gives ":pw". User "a" with password "b" gives "a:b", which encodes to
				// "YTpi".
				System.String userPass = getUsername() + ":" + getPassword();
				sbyte[] userPassBytes = (sbyte[]) (System.Array) System.Text.Encoding.Default.GetBytes(userPass);
				System.String userPassEncoded = System.Text.Encoding.Default.GetString((byte[]) (System.Array) br.com.prinodor.misc.Base64.base64Encode(userPassBytes));
				conn.setRequestProperty("Proxy-Authorization", "Basic " + userPassEncoded);
			}
		}
        
		public static Proxy getInstance(System.String protocol)
		{            
			// Keys are lowercased, so "HTTP" and "http" share one instance, created on the first
			// request.
			if (!proxies.containsKey(protocol.ToLower()))
			{
				proxies.put(protocol.ToLower(), new Proxy(protocol));
			}
			return (Proxy) proxies.get(protocol.ToLower());
		}

		public virtual System.String getUsername()
		{
			return username;
		}
        
		public virtual void  setUsername(System.String aUsername)
		{            
			username = aUsername;            
		}

		public virtual System.String getPassword()
		{
			return password;
		}
        
		public virtual void  setPassword(System.String aPassword)
		{            
			password = aPassword;            
		}

		public virtual System.String getHost()
		{
			return host;
		}

		public virtual System.Int32 getPort()
		{
			return port;
		}
        
		public virtual void  setHost(System.String string_Renamed)
		{
			host = string_Renamed;
		}
        
		public virtual void  setPort(System.Int32 port)
		{
			this.port = port;
		}

		private static java.util.HashMap proxies = new java.util.HashMap();
	}
}
