/*
 * Holds the PKCS #9 unstructured-address attribute as text plus a code that records which
 * directory-string alternative carries it, so decoding and re-encoding keep the same string type.
 * register() maps the identifier to this class once. decodeValues reads the first value's chosen
 * alternative into the text and the code. getAttributeValues then uses the code to pick the setter
 * that rebuilds the value.
 */
using System;
using com.ms.vjsharp.lang;
using br.com.prinodor.asn1;
using String = System.String;
using Exception = System.Exception;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;


namespace br.com.prinodor.pkcs.pkcs9
{
    public class UnstructuredAddressAttribute : X509Attribute
    {
        /// <summary>
        /// Codes stored in stringEncodeType; each matches one alternative of the decoded address,
        /// and decodeValues and getAttributeValues map between codes and alternatives in both
        /// directions.
        /// </summary>
        public const int TELETEX_STRING = 0;
        public const int PRINTABLE_STRING = 1;
        public const int UNIVERSAL_STRING = 2;
        public const int UTF8_STRING = 3;
        public const int BMP_STRING = 4;
        private static bool registered = false;
        private String unstructuredAddress;
        /// <summary>
        /// Defaults to 0, which is TELETEX_STRING, when the parameterless constructor is used and
        /// nothing is decoded.
        /// </summary>
        private int stringEncodeType;

        public static void  register() 
        {
            if (registered)
                return;
            
            registered = true;
            br.com.prinodor.pkix.x509.X509Attribute.registerAttributeType(
                br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants.PKCS_9_AT_UNSTRUCTUREDADDRESS,
                java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs9.UnstructuredAddressAttribute))
                );
        }

        public UnstructuredAddressAttribute() {}

        virtual public String getUnstructuredAddress()
        {
            return unstructuredAddress;
        }

        /// <summary>
        /// stringEncodeType should be one of the five codes above; any other value makes
        /// getAttributeValues return an address on which none of the setters was called.
        /// </summary>
        public UnstructuredAddressAttribute(String UnstructuredAddress, int stringEncodeType) 
        {
            this.unstructuredAddress = UnstructuredAddress;
            this.stringEncodeType = stringEncodeType;
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeValues(br.com.prinodor.pkix.x509.exp.asn1.Values values) 
        {
            // The first value is copied into a fresh UnstructuredAddress, and which() then names
            // the alternative it holds.
            br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress unstructuredAddress = new br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress();
            ((ASN1Any)values.get(0)).copyContent(unstructuredAddress);
            // A which() result with no matching case leaves both fields as they were.
            switch (unstructuredAddress.which())
            {
                case br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress.TELETEXSTRING:
                    this.unstructuredAddress = ((ASN1GenericString)((DirectoryString)unstructuredAddress).getTeletexString()).getText();
                    this.stringEncodeType = TELETEX_STRING;
                    break;
                case br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress.PRINTABLESTRING:
                    this.unstructuredAddress = ((ASN1GenericString)((DirectoryString)unstructuredAddress).getPrintableString()).getText();
                    this.stringEncodeType = PRINTABLE_STRING;
                    break;
                case br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress.UNIVERSALSTRING:
                    // UniversalString is held as raw octets and converted to text as big-endian
                    // four-byte characters, not through the generic-string text accessor.
                    this.unstructuredAddress = new System.Text.UTF32Encoding(true, false).GetString((byte[])(object)((ASN1OctetString)((DirectoryString)unstructuredAddress).getUniversalString()).getByteArray());
                    this.stringEncodeType = UNIVERSAL_STRING;
                    break;
                case br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress.UTF8STRING:
                    this.unstructuredAddress = ((ASN1GenericString)((DirectoryString)unstructuredAddress).getUtf8String()).getText();
                    this.stringEncodeType = UTF8_STRING;
                    break;
                case br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress.BMPSTRING:
                    this.unstructuredAddress = ((ASN1GenericString)((DirectoryString)unstructuredAddress).getBmpString()).getText();
                    this.stringEncodeType = BMP_STRING;
                    break;
            }
        }

        public override ASN1ObjectIdentifier getAttributeType() 
        {
            return br.com.prinodor.pkcs.pkcs9.asn1.PKCS9Constants.PKCS_9_AT_UNSTRUCTUREDADDRESS;
        }

        public override ASN1Object[] getAttributeValues() 
        {
            br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress unstructuredAddress = new br.com.prinodor.pkcs.pkcs9.asn1.UnstructuredAddress();
            // Each code calls the matching setter, mirroring the cases in decodeValues; for
            // example, an address read as a printable string is written back as a printable
            // string.
            switch (this.stringEncodeType)
            {
                case TELETEX_STRING:
                    ((DirectoryString)unstructuredAddress).setTeletexString(this.unstructuredAddress);
                    break;
                case PRINTABLE_STRING:
                    ((DirectoryString)unstructuredAddress).setPrintableString(this.unstructuredAddress);
                    break;
                case UNIVERSAL_STRING:
                    ((DirectoryString)unstructuredAddress).setUniversalString((sbyte[])(object)new System.Text.UTF32Encoding(true, false).GetBytes(this.unstructuredAddress));
                    break;
                case UTF8_STRING:
                    ((DirectoryString)unstructuredAddress).setUtf8String(this.unstructuredAddress);
                    break;
                case BMP_STRING:
                    ((DirectoryString)unstructuredAddress).setBmpString(this.unstructuredAddress);
                    break;
            }
            
            int len = 1;
            
            ASN1Object[] ret = new ASN1Object[len];
            
            // The attribute is emitted with exactly one value.
            ret[0] = unstructuredAddress;
            return ret;
        }

        [JavaFlags(4)]
        public override void toStringValue(java.lang.StringBuffer sb, String tab)
        {
            // Prints only the text; the encoding code is not shown.
            sb.append("\n" + tab + "unstructeredAddress:").append(unstructuredAddress);
        }
    }
}
