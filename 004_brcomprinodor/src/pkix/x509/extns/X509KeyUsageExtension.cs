using System;
namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// Implementa e codifica a extensao Key Usage, seguindo o padrao IETF RFC 3280
	/// </summary>
	public class X509KeyUsageExtension:X509ExtensionObject
	{
		/// <summary>
		/// OID padrao da extensao Key Usage
		/// </summary>
		public static readonly String OID;

		///<summary>
		/// Retorna o OID padrao de Key Usage
		///</summary>
		public static String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_KEYUSAGE.ToString();
		}
		
		/// <summary>
		/// All nine usage flags start false, so a new extension encodes with no usage asserted
		/// until setters are called.
		/// </summary>
		private bool digitalSignature;
		private bool nonRepudiation;
		private bool keyEncipherment;
		private bool dataEncipherment;
		private bool keyAgreement;
		private bool keyCertSign;
		private bool crlSign;
		private bool encipherOnly;
		private bool decipherOnly;
		
		/// <summary>
		/// Constroi uma extensao Key Usage vazia
		/// </summary>
		public X509KeyUsageExtension()
		{
		}
		
		/// <summary>
		/// Constroi a extensao Key Usage
		/// </summary>
		/// <param name="critical">se eh extensao critica
		/// </param>
		public X509KeyUsageExtension(bool critical):base(OID, critical)
		{
		}
		
		/// <summary> Retorna o digitalSignature</summary>
		public virtual bool isDigitalSignature()
		{
			return digitalSignature;
		}
		
		/// <summary> Seta o digitalSignature</summary>
		public virtual void setDigitalSignature(bool digitalSignature)
		{
			this.digitalSignature = digitalSignature;
		}
		
		/// <summary> Retorna o decipherOnly</summary>
		public virtual bool isDecipherOnly()
		{
			return decipherOnly;
		}
		
		/// <summary> Seta o decipherOnly</summary>
		public virtual void  setDecipherOnly(bool decipherOnly)
		{
			this.decipherOnly = decipherOnly;
		}
		
		/// <summary> Retorna o encipherOnly</summary>
		public virtual bool isEncipherOnly()
		{
			return encipherOnly;
		}
		
		/// <summary> Seta o encipherOnly</summary>
		public virtual void  setEncipherOnly(bool encipherOnly)
		{
			this.encipherOnly = encipherOnly;
		}
		
		/// <summary> Retorna o crlSign</summary>
		public virtual bool isCrlSign()
		{
			return crlSign;
		}
		
		/// <summary> Seta o crlSign</summary>
		public virtual void  setCrlSign(bool crlSign)
		{
			this.crlSign = crlSign;
		}

		/// <summary> Retorna o keyCertSign</summary>
		public virtual bool isKeyCertSign()
		{
			return keyCertSign;
		}
		
		/// <summary> Seta o keyCertSign</summary>
		public virtual void  setKeyCertSign(bool keyCertSign)
		{
			this.keyCertSign = keyCertSign;
		}
		
		/// <summary> Retorna o keyAgreement</summary>
		public virtual bool isKeyAgreement()
		{
			return keyAgreement;
		}
		
		/// <summary> Seta o keyAgreement</summary>
		public virtual void  setKeyAgreement(bool keyAgreement)
		{
			this.keyAgreement = keyAgreement;
		}
		
		/// <summary> Retorna o dataEncipherment</summary>
		public virtual bool isDataEncipherment()
		{
			return dataEncipherment;
		}
		
		/// <summary> Seta o dataEncipherment</summary>
		public virtual void  setDataEncipherment(bool dataEncipherment)
		{
			this.dataEncipherment = dataEncipherment;
		}
		
		/// <summary> Retorna o nonRepudiation</summary>
		public virtual bool isNonRepudiation()
		{
			return nonRepudiation;
		}
		
		/// <summary> Seta o nonRepudiation</summary>
		public virtual void  setNonRepudiation(bool nonRepudiation)
		{
			this.nonRepudiation = nonRepudiation;
		}
		
		/// <summary> Retorna o keyEncipherment</summary>
		public virtual bool isKeyEncipherment()
		{
			return keyEncipherment;
		}
		
		/// <summary> Seta o keyEncipherment</summary>
		public virtual void  setKeyEncipherment(bool keyEncipherment)
		{
			this.keyEncipherment = keyEncipherment;
		}
		
	    /// <summary>
	    /// Retorna a representacao ASN.1 (formato DER) desta extensao.
	    /// </summary>
	    /// <returns>Bytes ASN.1 desta extensao</returns>
	    public override sbyte[] getEncodedValue()
		{
			// Builds a fresh KeyUsage from the current flags on every call, so the bytes always
			// match the latest setter values.
			return getKeyUsage().getBytes();
		}
		
		/// <summary>
		/// Decodifica a extensao Key Usage a partir dos dados recebidos
		/// </summary>
		/// <param name="value">dados da extensao</param>
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.KeyUsage ku = new br.com.prinodor.pkix.x509.imp.asn1.KeyUsage();
			ku.decode(value);
			
			// Every flag is overwritten from the decoded value, so flags set before decoding do
			// not survive.
			digitalSignature = ku.isDigitalSignature();
			nonRepudiation = ku.isNonRepudiation();
			keyEncipherment = ku.isKeyEncipherment();
			dataEncipherment = ku.isDataEncipherment();
			keyAgreement = ku.isKeyAgreement();
			keyCertSign = ku.isKeyCertSign();
			crlSign = ku.isCRLSign();
			encipherOnly = ku.isEncipherOnly();
			decipherOnly = ku.isDecipherOnly();
		}
		
		/// <summary>
		/// Representacao textual da extensao
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append("\n" + tab + "[KeyUsage:\n");
			sb.append(tab + "\tdigitalSignature:").append(digitalSignature).append("\n");
			sb.append(tab + "\tnonRepudiation:").append(nonRepudiation).append("\n");
			sb.append(tab + "\tkeyEncipherment:").append(keyEncipherment).append("\n");
			sb.append(tab + "\tdataEncipherment:").append(dataEncipherment).append("\n");
			sb.append(tab + "\tkeyAgreement:").append(keyAgreement).append("\n");
			sb.append(tab + "\tkeyCertSign:").append(keyCertSign).append("\n");
			sb.append(tab + "\tcrlSign:").append(crlSign).append("\n");
			sb.append(tab + "\tencipherOnly:").append(encipherOnly).append("\n");
			sb.append(tab + "\tdecipherOnly:").append(decipherOnly).append("\n");
			sb.append(tab + "]");
		}
		
		/// <summary>
		/// Shared by encoding and toBooleanArray so both reflect the same nine flags.
		/// </summary>
		private br.com.prinodor.pkix.x509.imp.asn1.KeyUsage getKeyUsage()
		{
			br.com.prinodor.pkix.x509.imp.asn1.KeyUsage ku = new br.com.prinodor.pkix.x509.imp.asn1.KeyUsage();
			ku.setDigitalSignature(digitalSignature);
			ku.setNonRepudiation(nonRepudiation);
			ku.setKeyEncipherment(keyEncipherment);
			ku.setDataEncipherment(dataEncipherment);
			ku.setKeyAgreement(keyAgreement);
			ku.setKeyCertSign(keyCertSign);
			ku.setCRLSign(crlSign);
			ku.setEncipherOnly(encipherOnly);
			ku.setDecipherOnly(decipherOnly);
			return ku;
		}
		
		/// <summary>
		/// Retorna os flags de key usage como um array de boolean
		/// </summary>
		/// <returns>array correspondendo aos key usage flags</returns>
		public virtual bool[] toBooleanArray()
		{
			// Element order follows the KeyUsage bit layout, not the order of the fields in this
			// class.
			return getKeyUsage().getBooleanArray();
		}
	}
}
