/*
 * Wraps a time-stamp token as an X.509 attribute so it can sit among a signer's attributes,
 * encoding it as a single TimeStampToken value and rebuilding it from one.
 */
namespace br.com.prinodor.pkix.tsp
{
	using global::com.ms.vjsharp.lang;
	using System;
	using br.com.prinodor.pkix.tsp.asn1;
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.pkix.x509;

	public class TokenAttribute : X509Attribute
	{
		public static readonly string OID = "1.2.840.113549.1.9.16.2.14";
		
		private TSPToken token;
		
		private static bool registered = false;
		/// <summary>
		/// Registers this class for the time-stamp token attribute type; the static flag makes
		/// every later call return at once.
		/// </summary>
		public static void  register()
		{
			if (registered)
				return;
			registered = true;
			registerAttributeType(PKIXTSPConstants.ID_AA_TIMESTAMPTOKEN, java.lang.Class.FromType(typeof(TokenAttribute)));
		}

        /// <summary>
        /// Leaves the token null; decodeValues fills it in, and getToken returns null until then.
        /// </summary>
        public TokenAttribute()
        {
        }

		public TokenAttribute(TSPToken token)
		{
			this.token = token;
		}
		
		/// <summary>
		/// Reads only the first value, copies it into a TimeStampToken and rebuilds the token from
		/// it; a TSPDecodingException is rethrown as DecodingException with offset 0 and the
		/// original exception as its cause.
		/// </summary>
		public override void  decodeValues(Values values)
		{
			TimeStampToken timeStampToken = new TimeStampToken();
			((ASN1Any) values.get(0)).copyContent(timeStampToken);
			try
			{
				this.token = new TSPToken(timeStampToken);
			}
			catch (TSPDecodingException ex)
			{
				throw new DecodingException(((java.lang.Throwable) ex).getMessage(), 0, (java.lang.Exception) ex);
			}
		}
		
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return PKIXTSPConstants.ID_AA_TIMESTAMPTOKEN;
		}
		
		/// <summary>
		/// Returns exactly one value, the encoded token; a TSPEncodingException is rethrown as
		/// EncodingException.
		/// </summary>
		public override ASN1Object[] getAttributeValues()
		{
			try
			{
				return new ASN1Object[]{this.token.getTimeStampToken()};
			}
			catch (TSPEncodingException ex)
			{
				throw new EncodingException(((java.lang.Throwable) ex).ToString(), (java.lang.Exception) ex);
			}
		}
		
        public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "timeStampToken: ");
			this.token.toString(sb, tab + "\t");
		}
		
		public virtual TSPToken getToken()
		{
			return this.token;
		}
	}
}
