using System;

using br.com.prinodor.math;
using br.com.prinodor.asn1;

using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.x509.extns
{

	/// <summary> A X509 version 3 extension representing the corresponding form of the ASN.1 extension with the same name</summary>
	public class X509BaseCRLNumberExtension : X509ExtensionObject
	{
		private BigInteger baseCRLNumber;

		/// <summary> Create an empty extension</summary>
		public X509BaseCRLNumberExtension():base()
		{
		}
		
		/// <summary> Creates a extension with the supplied inputs</summary>
		/// <param name="baseCRLNumber">number of the base CRL</param>
		/// <param name="critical">should this extension be deemed critical?</param>
		public X509BaseCRLNumberExtension(BigInteger baseCRLNumber, bool critical):base(OID,critical)
		{
			this.baseCRLNumber = baseCRLNumber;
		}
		
		/// <summary>
		/// This class keeps the base number in the delta CRL indicator extension, so it uses that
		/// OID.
		/// </summary>
		public static readonly System.String OID = PKIX1Implicit88Constants.ID_CE_DELTACRLINDICATOR.ToString();

        public static String getDefOID()
        {
            return PKIX1Implicit88Constants.ID_CE_DELTACRLINDICATOR.ToString();
        }

		/// <summary> Get the base CRL number</summary>
		/// <returns> the number of the base CRL
		/// </returns>
		public virtual BigInteger getBaseCRLNumber()
		{
			return this.baseCRLNumber;
		}
		
		/// <summary> Set the base CRL number</summary>
		/// <param name="baseCRLNumber">the number of the base CRL
		/// </param>
		public virtual void setBaseCRLNumber(BigInteger baseCRLNumber)
		{
			this.baseCRLNumber = baseCRLNumber;
		}
		
		/// <summary> Encode the base CRL number</summary>
		/// <returns> byte array of encoded extension
		/// </returns>
		/// <throws>  EncodingException if error encoding CRL </throws>
		public override sbyte[] getEncodedValue()
		{
            // A null base number is passed straight into the ASN.1 object; the constructor that
            // takes no arguments leaves it null.
            return new BaseCRLNumber(baseCRLNumber).getBytes();
		}
		
        /// <param name="value">the byte array to decode from
        /// </param>
        /// <exception cref="DecodingException">if error decodeing byte array</exception>
		public override void  decodeValue(sbyte[] value)
		{
			BaseCRLNumber baseCRLNumber = new BaseCRLNumber();
			baseCRLNumber.decode(value);
			// BaseCRLNumber is treated as an ASN.1 integer, and the cast relies on that.
			this.baseCRLNumber = ((ASN1Integer) baseCRLNumber).getValue();
		}
		
		
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			// Unlike the other extensions, no newline or tab is written first; a null number
			// throws here.
			sb.append("[BaseCRLNumber : 0x" + baseCRLNumber.toString(16) + "]");
		}
	}
}
