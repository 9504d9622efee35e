/*
 * Holds the proxy settings for a TSP connection, and which constructor is used fixes the two
 * flags: no arguments means a direct connection, host and port mean a proxy without credentials,
 * and all four arguments mean a proxy that needs authorization.
 */
using java.lang;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TSPConnectionParameters
	{
		private bool proxyConnection;
		private bool proxyAuthorization;
		private string proxyHost;
		private int proxyPort;
		private string proxyUserName;
		private string proxyUserPassword;
		/// <summary>
		/// With this constructor the host, port, user name and password keep their defaults (null,
		/// 0, null, null), so callers should check isProxyConnection before reading them.
		/// </summary>
		public TSPConnectionParameters() : base()
		{
			proxyConnection = false;
			proxyAuthorization = false;
		}

		public TSPConnectionParameters(string proxyHost, int proxyPort) : base()
		{

			this.proxyHost = proxyHost;
			this.proxyPort = proxyPort;
			proxyConnection = true;
			proxyAuthorization = false;
		}

		public TSPConnectionParameters(string proxyHost, int proxyPort, string proxyUserName, string proxyUserPassword) : base()
		{

			this.proxyHost = proxyHost;
			this.proxyPort = proxyPort;
			this.proxyUserName = proxyUserName;
			this.proxyUserPassword = proxyUserPassword;
			proxyConnection = true;
			proxyAuthorization = true;
		}

		public virtual bool isProxyAuthorization()
		{
			return proxyAuthorization;
		}

		public virtual bool isProxyConnection()
		{
			return proxyConnection;
		}

		public virtual string getProxyHost()
		{
			return proxyHost;
		}

		public virtual int getProxyPort()
		{
			return proxyPort;
		}

		public virtual string getProxyUserName()
		{
			return proxyUserName;
		}

		public virtual string getProxyUserPassword()
		{
			return proxyUserPassword;
		}
    }
}
