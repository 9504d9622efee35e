using System;

using br.com.prinodor.asn1;

using br.com.prinodor.pkix.x509.extns.netscape.asn1;

namespace br.com.prinodor.pkix.x509.extns.netscape
{
	/// <summary> Encapsulates an Extension that plays some of the roles played by X509v3 KeyUsage Extensions, but has some additional
	/// differences, particularly with regard to Certificates of type Certificate Authority
	/// 
	/// </summary>
	public class NetscapeCertTypeExtension : X509ExtensionObject
	{
		/// <summary> default constructor </summary>
		public NetscapeCertTypeExtension():base()
		{
		}
		
		/// <summary> Create a new extension with the supplied criticality
		/// 
		/// </summary>
		/// <param name="critical">criticality of the extension to be used
		/// </param>
		public NetscapeCertTypeExtension(bool critical):base(OID, critical)
		{
		}
		
		/// <summary>
		/// Computed once from the constant; getDefOID gives the same string again.
		/// </summary>
		public static readonly System.String OID = NetscapeExtensionsConstants.NETSCAPE_CERT_TYPE.ToString();

        public static String getDefOID()
        {
            return NetscapeExtensionsConstants.NETSCAPE_CERT_TYPE.ToString();
        }

		public override void  decodeValue(sbyte[] value)
		{
			NetscapeCertType nsCertType = new NetscapeCertType();
			nsCertType.decode(value);

			// Every flag is overwritten from the decoded value, so bits set earlier on this object
			// never survive a decode.
			sSLClient = nsCertType.isSSLClient();
			sSLServer = nsCertType.isSSLServer();
			sMime = nsCertType.isSMime();
			objectSigning = nsCertType.isObjectSigning();
			sSLCA = nsCertType.isSSLCA();
			sMimeCA = nsCertType.isSMimeCA();
			objectSigningCA = nsCertType.isObjectSigningCA();
		}

		public override sbyte[] getEncodedValue()
		{
            NetscapeCertTypeExtension localized_this = this;
            // Builds a fresh ASN.1 object from the seven flags on every call; the encoding never
            // reuses the decoded bytes.
            return localized_this.getNetscapeCertType().getBytes();
		}

		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[NetscapeCertType:\n");
			sb.append(tab + "\tSSL Client:").append(sSLClient).append("\n");
			sb.append(tab + "\tSSL Server:").append(sSLServer).append("\n");
			sb.append(tab + "\tS/Mime:").append(sMime).append("\n");
			sb.append(tab + "\tObject Signing:").append(objectSigning).append("\n");
			sb.append(tab + "\tSSL CA:").append(sSLCA).append("\n");
			sb.append(tab + "\tS/Mime CA:").append(sMimeCA).append("\n");
			sb.append(tab + "\tObject Signing CA:").append(objectSigningCA).append("\n");
			sb.append(tab + "]");
		}

		private NetscapeCertType getNetscapeCertType()
		{
			NetscapeCertType netscapeCertType = new NetscapeCertType();
			netscapeCertType.setSSLClient(sSLClient);
			netscapeCertType.setSSLServer(sSLServer);
			netscapeCertType.setSMime(sMime);
			netscapeCertType.setObjectSigning(objectSigning);
			netscapeCertType.setSSLCA(sSLCA);
			netscapeCertType.setSMimeCA(sMimeCA);
			netscapeCertType.setObjectSigningCA(objectSigningCA);
			return netscapeCertType;
		}

		/// <summary> is this an SSL client certificate?
		/// 
		/// </summary>
		/// <returns> true if SSL client certificate
		/// </returns>
		public virtual bool isSSLClient()
		{
			return sSLClient;
		}

		/// <summary> is this an SSL server certificate?
		/// 
		/// </summary>
		/// <returns> true if SSL server certificate
		/// </returns>
		public virtual bool isSSLServer()
		{
			return sSLServer;
		}

		/// <summary> is this an S/Mime certificate?
		/// 
		/// </summary>
		/// <returns> true if S/Mime certificate
		/// </returns>
		public virtual bool isSMime()
		{
			return sMime;
		}

		/// <summary> is this an object signing certificate?
		/// 
		/// </summary>
		/// <returns> true if object signing certificate
		/// </returns>
		public virtual bool isObjectSigning()
		{
			return objectSigning;
		}

		/// <summary> is this as SSL CA certificate?
		/// 
		/// </summary>
		/// <returns> true if SSL CA certificate
		/// 
		/// </returns>
		public virtual bool isSSLCA()
		{
			return sSLCA;
		}

		/// <summary> is this an S/Mime CA certificate
		/// 
		/// </summary>
		/// <returns> true if S/Mime CA certificate
		/// </returns>
		public virtual bool isSMimeCA()
		{
			return sMimeCA;
		}

		/// <summary> is this an Object Signer CA certificate
		/// 
		/// </summary>
		/// <returns> true if an Object Signer CA certificate
		/// </returns>
		public virtual bool isObjectSigningCA()
		{
			return objectSigningCA;
		}

		/// <summary> sets whether this certificate is for object signing</summary>
		/// <param name="b">true if this certificate is for object signing</param>
		public virtual void setObjectSigning(bool b)
		{
			this.objectSigning = b;
		}

		/// <summary> sets whether this certificate is an object signing CA </summary>
		/// <param name="b">true if this certificate is an object signing CA</param>
		public virtual void setObjectSigningCA(bool b)
		{
			this.objectSigningCA = b;
		}

		/// <summary> sets whether this certificate is an S/Mime certificate </summary>
		/// <param name="b">true if this certificate is an S/Mime certificate</param>
		public virtual void setSMime(bool b)
		{
			this.sMime = b;
		}

		/// <summary> sets whether this certificate is an S/Mime CA </summary>
		/// <param name="b">true if this certificate is an S/Mime CA</param>
		public virtual void setSMimeCA(bool b)
		{
			this.sMimeCA = b;
		}

		/// <summary> sets whether this certificate is an SSL CA</summary>
		/// <param name="b">true if this certificate is an SSL CA</param>
		public virtual void setSSLCA(bool b)
		{
			this.sSLCA = b;
		}

		/// <summary> sets whether this certificate is for SSL client use</summary>
		/// <param name="b">true if this certificate is for SSL client use</param>
		public virtual void setSSLClient(bool b)
		{
			this.sSLClient = b;
		}

		/// <summary> sets whether this certificate is for SSL server use</summary>
		/// <param name="b">true if this certificate is for SSL server use</param>
		public virtual void setSSLServer(bool b)
		{
			this.sSLServer = b;
		}

		/// <summary> sets all certificate types to false / unchecked</summary>
		public virtual void uncheckAll()
		{
			// Leaves criticality and the OID alone; only the type flags are cleared.
			sSLClient = false;
			sSLServer = false;
			objectSigning = false;
			sMime = false;
			sSLCA = false;
			objectSigningCA = false;
			sMimeCA = false;
		}

		public override bool Equals(System.Object obj)
		{

			bool isEqual = false;

			// Instances equal by the base comparison count as equal even when their flags differ;
			// otherwise all seven flags must match. GetHashCode is not overridden to match.
			if (base.Equals(obj))
			{
				isEqual = true;
			}
			else if (obj is NetscapeCertTypeExtension)
			{
				NetscapeCertTypeExtension nsCertTypeExtn = (NetscapeCertTypeExtension) obj;

				if ((sSLClient == nsCertTypeExtn.sSLClient) && (sSLServer == nsCertTypeExtn.sSLServer) && (objectSigning == nsCertTypeExtn.objectSigning) && (sMime == nsCertTypeExtn.sMime) && (sSLCA == nsCertTypeExtn.sSLCA) && (objectSigningCA == nsCertTypeExtn.objectSigningCA) && (sMimeCA == nsCertTypeExtn.sMimeCA))
				{
					isEqual = true;
				}
			}
			return isEqual;
		}

		private bool sSLClient;
		private bool sSLServer;
		private bool sMime;
		private bool objectSigning;
		private bool sSLCA;
		private bool sMimeCA;
		private bool objectSigningCA;
	}
}
