using System;
namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// Implementa e codifica a extensao Inhibit Any Policy, seguindo o padrao IETF RFC 3280
	/// </summary>
	public class X509InhibitAnyPolicyExtension:X509ExtensionObject
	{
		/// <summary>
		/// OID padrao da extensao Inhibit Any Policy
		/// </summary>
		public static readonly String OID;

		///<summary>
		/// Retorna o OID padrao da Inhibit Any Policy
		///</summary>
		public static String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_INHIBITANYPOLICY.ToString();
		}
		
		/// <summary>
		/// Stays null after the empty constructor until set or decoded.
		/// </summary>
		private br.com.prinodor.math.BigInteger skipCerts;
		
		/// <summary>
		/// Constroi uma extensao Inhibit Any Policy vazia
		/// </summary>
		public X509InhibitAnyPolicyExtension()
		{
		}
		
		/// <summary>
		/// Constroi a extensao Inhibit Any Policy
		/// </summary>
		/// <param name="value">skip certs value</param>
		/// <param name="critical">se eh extensao critica
		/// </param>
		public X509InhibitAnyPolicyExtension(int value, bool critical):this(br.com.prinodor.math.BigInteger.valueOf(value), critical)
		{
		}
		
		/// <summary>
		/// Constroi a extensao Inhibit Any Policy
		/// </summary>
		/// <param name="value">skip certs value</param>
		/// <param name="critical">se eh extensao critica
		/// </param>
		public X509InhibitAnyPolicyExtension(br.com.prinodor.math.BigInteger value, bool critical):base(OID, critical)
		{
			this.skipCerts = value;
		}

		/// <summary>
		/// retorna o skipCerts
		/// </summary>
		public virtual br.com.prinodor.math.BigInteger getSkipCerts()
		{
			return skipCerts;
		}
		
		/// <summary>
		/// retorna o skipCerts como inteiro
		/// </summary>
		public virtual int getSkipCertsAsInt()
		{
			// Converts the number to int; with skipCerts null this throws NullReferenceException.
			return skipCerts.intValue();
		}
		
		/// <summary>
		/// Seta o skipCerts como um inteiro
		/// </summary>
		public virtual void setSkipCerts(int value)
		{
			// The int overload wraps the value, so setSkipCerts(2) and
			// setSkipCerts(BigInteger.valueOf(2)) hold the same number.
			skipCerts = br.com.prinodor.math.BigInteger.valueOf(value);
		}
		
		/// <summary>
		/// Seta o skipCerts 
		/// </summary>
		public virtual void setSkipCerts(br.com.prinodor.math.BigInteger value)
		{
			skipCerts = value;
		}
		
	    /// <summary>
	    /// Retorna a representacao ASN.1 (formato DER) desta extensao.
	    /// </summary>
	    /// <returns>Bytes ASN.1 desta extensao</returns>
	    public override sbyte[] getEncodedValue()
		{
			br.com.prinodor.pkix.x509.imp.asn1.InhibitAnyPolicy asn1 = new br.com.prinodor.pkix.x509.imp.asn1.InhibitAnyPolicy(skipCerts);
			return asn1.getBytes();
		}
		
		/// <summary>
		/// Decodifica a extensao Inhibit Any Policy a partir dos dados recebidos
		/// </summary>
		/// <param name="value">dados da extensao</param>
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.InhibitAnyPolicy asn1 = new br.com.prinodor.pkix.x509.imp.asn1.InhibitAnyPolicy();
			asn1.decode(value);
			// Replaces the stored value with the decoded number.
			skipCerts = asn1.getValue();
		}
		
		/// <summary>
		/// Representacao textual da Inhibit Any Policy.
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append("[InhibitAnyPolicyExtension skipCerts:").append((object) skipCerts).append("]");
		}
	}
}
