/*
 * Holds the PKCS #9 unstructured-name attribute as a plain string, read from and written as an
 * ASN.1 IA5String. register() maps the identifier to this class once. decodeValues takes the text
 * from the first decoded value, and getAttributeValues wraps the string in a new IA5String.
 */
using System;
using com.ms.vjsharp.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;
using com.ms.vjsharp.cor;

using String = System.String;

namespace br.com.prinodor.pkcs.pkcs9
{
    public class UnstructuredNameAttribute : X509Attribute
    {
        private static bool registered = false;

        public static void  register() 
        {
            if (registered)
                return;
            
            registered = true;
            br.com.prinodor.pkix.x509.X509Attribute.registerAttributeType(
                br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants.PKCS_9_AT_UNSTRUCTUREDNAME,
                java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs9.UnstructuredNameAttribute))
            );
        }

        public UnstructuredNameAttribute() {}

        virtual public String getUnstructuredName() 
        {
            return unstructuredName;
        }

        public UnstructuredNameAttribute(String unstructuredName) 
        {
            this.unstructuredName = unstructuredName;
        }
        
        /// <summary>
        /// Null until the constructor or decodeValues sets it.
        /// </summary>
        private String unstructuredName;

        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values) 
        {
            // Only an IA5String is decoded here, and only the first value is read.
            ASN1IA5String unstructuredName = new ASN1IA5String();
            ((ASN1Any)values.get(0)).copyContent(unstructuredName);
            this.unstructuredName = ((ASN1GenericString)unstructuredName).getText();
        }

        public override ASN1ObjectIdentifier getAttributeType() 
        {
            return br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants.PKCS_9_AT_UNSTRUCTUREDNAME;
        }

        public override ASN1Object[] getAttributeValues() 
        {
            int len = 1;
            
            ASN1Object[] ret = new ASN1Object[len];
            
            // Exactly one value is emitted, encoded as a new IA5String.
            ret[0] = new ASN1IA5String(this.unstructuredName);

            return ret;
        }

        [JavaFlags(4)]
        public  override void toStringValue(java.lang.StringBuffer sb, String tab) 
        {
            // Appends the name on a new line, indented by tab.
            sb.append("\n" + tab + "unstructeredName:").append(unstructuredName);
        }
    }
}
