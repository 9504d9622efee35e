/*
 * Stores proxy settings as a fixed set of values. The constructor chosen decides the mode: no
 * proxy, a proxy without credentials, or a proxy with a user name and password. Two flags record
 * which mode was chosen, and the getters return the stored values.
 */
using System;
using br.com.prinodor.j128;

namespace br.com.prinodor.pkix.x509
{
	
	
	/// <summary> Parameter class for the CRLRetriever.
	/// 
	/// </summary>
	public class CRLRetrieverParameters
	{
		private bool mProxyConnection;
		private bool mProxyAuthorization;
		private System.String proxyHost;
		private int proxyPort;
		private System.String proxyUserName;
		private System.String proxyUserPassword;


        /// <summary>
        /// No-proxy mode: host, user name and password stay null and the port stays 0.
        /// </summary>
        public CRLRetrieverParameters()
        {
            this.mProxyConnection = false;
            this.mProxyAuthorization = false;


        }


        /// <summary>
        /// Proxy without credentials: user name and password stay null, so isProxyAuthorization
        /// returns false.
        /// </summary>
        public CRLRetrieverParameters(System.String proxyHost, int proxyPort)
        {
            this.proxyHost = proxyHost;
            this.proxyPort = proxyPort;
            this.mProxyConnection = true;
            this.mProxyAuthorization = false;

            return;
        }

		
		
		/// <summary>
		/// Sets both flags; null or empty arguments are stored as given without checks.
		/// </summary>
		public CRLRetrieverParameters(System.String proxyHost, int proxyPort, System.String proxyUserName, System.String proxyUserPassword)
		{
			this.proxyHost = proxyHost;
			this.proxyPort = proxyPort;
			this.proxyUserName = proxyUserName;
			this.proxyUserPassword = proxyUserPassword;
			this.mProxyConnection = true;
			this.mProxyAuthorization = true;
			
			return ;
		}
		
		/// <summary>
		/// True only when the four-argument constructor created the object.
		/// </summary>
		public virtual bool isProxyAuthorization()
		{
			return this.mProxyAuthorization;
		}
		
		public virtual bool isProxyConnection()
		{
			return this.mProxyConnection;
		}
		
		public virtual System.String getProxyHost()
		{
			return proxyHost;
		}
		
		public virtual int getProxyPort()
		{
			return proxyPort;
		}
		
		public virtual System.String getProxyUserName()
		{
			return proxyUserName;
		}
		
		public virtual System.String getProxyUserPassword()
		{
			return proxyUserPassword;
		}

	}
}
