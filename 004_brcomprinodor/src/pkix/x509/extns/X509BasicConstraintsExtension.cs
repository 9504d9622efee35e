using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary> Encapsulates an X509 Version 3 extension that indicates whether the
	/// subject of the certificate is a CA and the max. 'length' of the chain for
	/// which this subject is a CA. First a certificate must contain this extension,
	/// otherwise no X509 System will question the CA status of the subject. Second,
	/// cA in {BasicConstraints} must be asserted. This extension is only useful for
	/// CA certificates.
	/// The size of the chain is determined by pathLenConstraint in {BasicConstraints}
	/// If pathLenConstraint is not present, any chain is allowed from here 'down'
	/// (i.e. provided this certificate's CA was allowed to sign one below this
	/// certificate, etc.)
	/// @see <a href="http://asnstudio.objsys.com/asnstudio/testing/CA/index.jsp">ASN Studio </a>
	/// 
	/// </summary>
	public class X509BasicConstraintsExtension : X509ExtensionObject
	{
		private bool ca;
		private java.lang.Integer pathLen;

		/// <summary> Default empty constructor to create an extension</summary>
		public X509BasicConstraintsExtension():base()
		{
		}
		
		/// <summary> Create an extension saying whether this subject is a CA and how deep any chain may go</summary>
		/// <param name="ca">whether the subject is a CA
		/// </param>
		/// <param name="pathLen">Max length of the chain of cert in which this subject is a CA
		/// </param>
		/// <param name="critical">true if extension is critical
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">if pathLen is negative</exception>
		public X509BasicConstraintsExtension(bool ca, java.lang.Integer pathLen, bool critical):base(OID, critical)
		{

			this.ca = ca;

			// Zero is allowed: a CA may then sign end certificates but no further CAs.
			if ((pathLen != null) && (pathLen.intValue() < 0))
				throw new java.lang.IllegalArgumentException("Path Length cannot be negative");

			this.pathLen = pathLen;
		}
		
		public static readonly System.String OID = PKIX1Implicit88Constants.ID_CE_BASICCONSTRAINTS.ToString();

        public static String getDefOID()
        {
            return PKIX1Implicit88Constants.ID_CE_BASICCONSTRAINTS.ToString();
        }

		/// <summary> whether the subject is a CA or not</summary>
		/// <param name="ca">set property to this value.
		/// </param>
		public virtual void  setCa(bool ca)
		{
			this.ca = ca;
		}
		
		/// <summary> Set the maximum length of the chain for which this subject is a CA
		/// 
		/// </summary>
		/// <param name="pathLen">length of the chain for which this subject is a CA
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">if pathLen is negative</exception>
        public virtual void setPathLenConstraint(java.lang.Integer pathLen)
		{
			if ((pathLen != null) && (pathLen.intValue() < 0))
				throw new java.lang.IllegalArgumentException("Path Length cannot be negative");

			this.pathLen = pathLen;
		}
		
		/// <summary> Whether subject is allowed to be a CA
		/// 
		/// </summary>
		/// <returns> true if allowed to be CA
		/// </returns>
		public virtual bool isCa()
		{
			return ca;
		}
		
		/// <summary> Constrains the maximum path length in which this subject is a CA.
		/// Returns null if length is undefined (all chains allowed irrespective of length).
		/// </summary>
		/// <returns> length of path constraint or null if length is undefined
		/// </returns>
		public virtual java.lang.Integer getPathLenConstraint()
		{
            return pathLen;
		}
		
        /// <exception cref="EncodingException">if cannot encode extension</exception>
		public override sbyte[] getEncodedValue()
		{
			BasicConstraints bc = new BasicConstraints();

			// A path length is encoded only for CA subjects; for a non-CA it is dropped silently
			// even when set.
			if (ca && pathLen != null)
				bc.setPathLenConstraint((long) pathLen.intValue());

			bc.setCA(ca);

			return bc.getBytes();
		}
		
        /// <exception cref="DecodingException">if decoding error</exception>
        /// <exception cref="X509Exception">if decoding error</exception>
		public override void  decodeValue(sbyte[] value)
		{
			BasicConstraints bc = new BasicConstraints();
			bc.decode(value);
            ca = bc.getCA().getValue();

			// The decoded path length is kept only for CA subjects; otherwise it is reset to null,
			// matching the encoding rule above.
			if (ca && (bc.getPathLenConstraint() != null))
			{
				// Truncates to int, so a value beyond int range wraps and may show up as negative
				// and be rejected below.
				pathLen = new java.lang.Integer(bc.getPathLenConstraint().getValue().intValue());
				if (pathLen.intValue() < 0)
					throw new X509Exception("Path Length value is invalid (smaller than zero)");
			}
			else
				pathLen = null;
		}
		
		
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append("[BasicConstraints ca:").append(ca);
			if (pathLen != null)
				sb.append(" pathLenConstraint:").append(pathLen);
			sb.append("]");
		}
	}
}
