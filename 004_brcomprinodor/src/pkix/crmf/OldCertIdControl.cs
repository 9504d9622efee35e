/*
 * Control under a fixed OID that identifies an existing certificate by issuer and serial number.
 * encodeValue packs both into a CertId and returns its encoding, and decodeValue reads a CertId
 * back into the two fields. Issuer conversion errors are rethrown as CRMFException with their
 * cause.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.imp;
namespace br.com.prinodor.pkix.crmf
{
    public class OldCertIdControl : CRMFControl
    {
        public static readonly string OID = "1.3.6.1.5.5.7.5.1.5";
        private X509GeneralName issuer;
        private BigInteger serialNumber;
        /// <summary>
        /// Leaves issuer and serial number null until decodeValue fills them.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0)]
        public OldCertIdControl() : base(OldCertIdControl.OID)
        {
        }
        public OldCertIdControl(X509GeneralName issuer, BigInteger serialNumber) : base(OldCertIdControl.OID)
        {
            this.issuer = issuer;
            this.serialNumber = serialNumber;
        }
        public virtual X509GeneralName getIssuer()
        {
            return this.issuer;
        }
        public virtual BigInteger getSerialNumber()
        {
            return this.serialNumber;
        }
        /// <summary>
        /// The issuer follows its label directly, indented one tab deeper, and the serial number
        /// goes on its own line.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void toStringValue(java.lang.StringBuffer sb, string tab)
        {
            sb.append("issuer:");
            issuer.toString(sb, tab + "\t");
            sb.append("\n").append(tab).append("serial number:" + serialNumber + "\n");
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/EncodingException;br/com/prinodor/pkix/crmf/CRMFException;")]
        public override sbyte[] encodeValue()
        {
            br.com.prinodor.pkix.crmf.asn1.CertId certId;
            certId = new br.com.prinodor.pkix.crmf.asn1.CertId();
            try
            {
                certId.setIssuer(issuer.getGeneralName());
            }
            catch (br.com.prinodor.pkix.x509.X509Exception e)
            {
                throw new CRMFException("Error encoding issuer", e);
            }
            certId.setSerialNumber(this.serialNumber);
            return certId.getBytes();
        }
        /// <summary>
        /// The serial number is stored before the issuer is converted, so a failed conversion
        /// leaves the new serial number paired with the old issuer.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/asn1/DecodingException;br/com/prinodor/pkix/crmf/CRMFException;")]
        public override void decodeValue(sbyte[] value)
        {
            br.com.prinodor.pkix.crmf.asn1.CertId certId;
            certId = new br.com.prinodor.pkix.crmf.asn1.CertId();
            certId.decode(value);
            this.serialNumber = certId.getSerialNumber().getValue();
            try
            {
                this.issuer = br.com.prinodor.pkix.x509.imp.X509GeneralName.getInstance(certId.getIssuer());
            }
            catch (br.com.prinodor.pkix.x509.X509Exception e)
            {
                throw new CRMFException("Error decoding issuer", e);
            }
        }
    }
}
