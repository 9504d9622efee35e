using System;

using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.extns.microsoft
{
	/// <summary> Extension to hold a microsoft certificate template name which should not really be there</summary>
	public class CertificateTemplateExtension : X509ExtensionObject
	{
		/// <summary> Create an empty extension</summary>
		public CertificateTemplateExtension():base()
		{
		}

		/// <summary> Create a new extension</summary>
		/// <param name="critical">sets {X509ExtensionObject::Critical}
		/// </param>

		public CertificateTemplateExtension(bool critical):base(OID,critical)
		{
		}

        public const string OID = "1.3.6.1.4.1.311.20.2";

        /// <summary> The template name value</summary>
		private String template;

		/// <summary> Get the highly questionable microsoft template value</summary>
		/// <returns> the template name
		/// </returns>
		public virtual String getTemplate()
		{
			return template;
		}
		
		/// <summary> Sets the highly questionable microsoft template value</summary>
		/// <param name="template">the template name
		/// </param>
		public virtual void setTemplate(String template)
		{
			this.template = template;
		}

		/// <exception cref="EncodingException">EncodingException if
		///   encoding goes wrong
		/// </exception>
		/// <exception cref="X509Exception">gets thrown if encoding failed
		/// </exception>
		public override sbyte[] getEncodedValue()
		{
            // A template that was never set is encoded as an empty BMPString rather than failing.
            ASN1BMPString dnst = new ASN1BMPString(template == null ? "" : template);
            return dnst.getBytes();
		}
		

		/// <exception cref="DecodingException">attempt decodes invalid value
		/// </exception>
		/// <param name="value">the byte array to decode from
		/// </param>
		/// <throws>  DecodingException if bytes do not form a  to be templatename </throws>
		public override void  decodeValue(sbyte[] value)
		{
            ASN1BMPString dnst = new ASN1BMPString();
            // Decoding replaces the template with whatever text the BMPString holds; if decode
            // throws, the previous value stays.
            dnst.decode(value);
            template = dnst.getText();
		}
		
		
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			// A null template prints as the text "null".
			sb.append("\n" + tab + "[MicrosoftCertificateTemplate: ").append(template).append("]");
		}

		public static void  main(String[] args)
		{
		}
	}
}
