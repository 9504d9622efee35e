using System;
namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// Implementa e codifica a extensao Invalidity Date, seguindo o padrao IETF RFC 3280
	/// </summary>
	public class X509InvalidityDateExtension:X509ExtensionObject
	{
		/// <summary>
		/// OID padrao da extensao Invalidity Date
		/// </summary>
		public static readonly String OID;

		///<summary>
		/// Retorna o OID padrao de Invalidity Date
		///</summary>
		public static String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_INVALIDITYDATE.ToString();
		}
		
		/// <summary>
		/// The Date reference is stored and returned as is, not copied, so a caller changing the
		/// Date object also changes this extension.
		/// </summary>
		private java.util.Date date;
		
		/// <summary>
		/// Constroi uma extensao Invalidity Date vazia
		/// </summary>
		public X509InvalidityDateExtension()
		{
		}
		
		/// <summary>
		/// Constroi a extensao Invalidity Date
		/// </summary>
		/// <param name="date">Date de invalidade</param>
		/// <param name="critical">se eh extensao critica
		/// </param>
		public X509InvalidityDateExtension(java.util.Date date, bool critical):base(OID, critical)
		{
			this.date = date;
		}
		
		/// <summary>
		/// retorna o date
		/// </summary>
		public virtual java.util.Date getDate()
		{
			return date;
		}
		
		/// <summary>
		/// Seta o date
		/// </summary>
		public virtual void setDate(java.util.Date date)
		{
			this.date = date;
		}
		
	    /// <summary>
	    /// Retorna a representacao ASN.1 (formato DER) desta extensao.
	    /// </summary>
	    /// <returns>Bytes ASN.1 desta extensao</returns>
	    public override sbyte[] getEncodedValue()
		{
			br.com.prinodor.pkix.x509.imp.asn1.InvalidityDate asn1 = new br.com.prinodor.pkix.x509.imp.asn1.InvalidityDate();
			asn1.setTime(date);
			return asn1.getBytes();
		}
		
		/// <summary>
		/// Decodifica a extensao Invalidity Date a partir dos dados recebidos
		/// </summary>
		/// <param name="value">dados da extensao</param>
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.InvalidityDate asn1 = new br.com.prinodor.pkix.x509.imp.asn1.InvalidityDate();
			asn1.decode(value);
			// Overwrites any date set earlier with the decoded one.
			date = asn1.getTime();
		}
		
		/// <summary>
		/// Representacao textual da Invalidity Date.
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			// Shows the Date's own text form, or null when no date is held.
			sb.append("[InvalidityDateExtension date:").append((object) date).append("]");
		}
	}
}
