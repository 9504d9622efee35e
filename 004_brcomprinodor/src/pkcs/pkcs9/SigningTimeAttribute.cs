/*
 * Holds the PKCS #9 signing time as a date and converts it to and from an ASN.1 UTCTime.
 * register() maps the signing-time identifier to this class in the X509Attribute registry once.
 * decodeValues fills the date from a decoded attribute, and getAttributeValues builds the encoded
 * value back from that date.
 */
using System;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkcs.pkcs9
{
    public class SigningTimeAttribute : br.com.prinodor.pkix.x509.X509Attribute 
    {
        /// <summary>
        /// Dotted-string form of the same identifier that register and getAttributeType use.
        /// </summary>
        public static readonly System.String OID = br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants.PKCS_9_AT_SIGNINGTIME.ToString();
        private static bool registered = false;

        public static void register() 
        {
            if (registered)
                return;
            
            registered = true;
            br.com.prinodor.pkix.x509.X509Attribute.registerAttributeType(
                br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants.PKCS_9_AT_SIGNINGTIME,
                java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs9.SigningTimeAttribute))
                );

        }
        

        /// <summary>
        /// Leaves signingTime null until decodeValues sets it.
        /// </summary>
        public SigningTimeAttribute() {}

        virtual public java.util.Date getSigningTime() 
        {
            return signingTime;
        }

        public SigningTimeAttribute(java.util.Date signingTime) 
        {
            this.signingTime = signingTime;
        }
        
        private java.util.Date signingTime;

        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public  override void decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values) 
        {
            // Only the first value is read, and it must be an ASN1Any; any further values in the
            // attribute are ignored.
            br.com.prinodor.asn1.ASN1UTCTime signingtime = new br.com.prinodor.asn1.ASN1UTCTime();
            ((br.com.prinodor.asn1.ASN1Any)values.get(0)).copyContent(signingtime);
            signingTime = signingtime.getTime();
        }

          public override br.com.prinodor.asn1.ASN1ObjectIdentifier getAttributeType() 
          {
              return br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants.PKCS_9_AT_SIGNINGTIME;
          }
  
          public override br.com.prinodor.asn1.ASN1Object[] getAttributeValues() 
          {
              br.com.prinodor.asn1.ASN1UTCTime signingtime = new br.com.prinodor.asn1.ASN1UTCTime();

              signingtime.setTime(signingTime);
              // The attribute is always emitted with exactly one value.
              int len = 1;

              br.com.prinodor.asn1.ASN1Object[] ret = new br.com.prinodor.asn1.ASN1Object[len];

              ret[0] = signingtime;
              return ret;
          }

          [JavaFlags(4)]
          public override void  toStringValue(java.lang.StringBuffer sb, System.String tab) 
          {
              sb.append("\n" + tab + "signingTime:").append(signingTime);
          }

    }
	
}
