/*
 * Converts the parameters of a Diffie-Hellman based MAC between a DHMacParameterSpec and its ASN.1
 * DHBMParameter encoding, which pairs a one-way function (digest) identifier with a MAC
 * identifier. Encoded input is decoded, and each algorithm OID is mapped to a name through the two
 * static tables. A spec is then built, with MAC parameters when the MAC identifier carries real
 * ones. engineGetEncoded runs the reverse path from the spec that is held. Either engineInit
 * overload must run before the encode, string or spec accessors, because all of them read the
 * stored spec.
 */
namespace br.com.prinodor.j128 {
    
    
    public partial class DHMacAlgorithmParametersSpi : java.security.AlgorithmParametersSpi {
        /// <summary>
        /// Spec set by engineInit and read by engineGetEncoded, engineToString and
        /// engineGetParameterSpec; it is null until the first engineInit call.
        /// </summary>
        private DHMacParameterSpec dbmSpec;
        
        /// <summary>
        /// Keyed by the dotted string form of a digest OID and yielding the digest name; an OID
        /// with no entry makes engineInit(sbyte[]) throw IOException.
        /// </summary>
        private static readonly java.util.Map oid2dig;
        
        /// <summary>
        /// Keyed by the dotted string form of a MAC OID and yielding the MAC algorithm name;
        /// lookups work like oid2dig.
        /// </summary>
        private static readonly java.util.Map oid2mac;
        
        public const string PBM_ALGORITHM_ID = "1.2.840.113533.7.66.13";
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineInit(java.security.spec.AlgorithmParameterSpec paramSpec) {
            // Only a DHMacParameterSpec is accepted; a null argument also fails here, since a null
            // reference is never an instance of a type.
            if (!(paramSpec is DHMacParameterSpec)) {
                throw new java.security.spec.InvalidParameterSpecException("AlgorithmParameterSpec must be a assignable to DHMacParameterSpec");
            }
            License.checkJ128CryptoLibLicense();
            try {
                // The spec stored is the one returned by getSpec on the argument. A
                // NoSuchAlgorithmException from that call is reported as
                // InvalidParameterSpecException naming the argument's class.
                this.dbmSpec = ((DHMacParameterSpec)(((DHMacParameterSpec)(paramSpec)).getSpec()));
            }
            catch (java.security.NoSuchAlgorithmException e) {
                throw new java.security.spec.InvalidParameterSpecException(("Unsupported mac spec:" 
                            + (global::com.ms.vjsharp.lang.ObjectImpl.getClass(paramSpec)).ToString()));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineInit(sbyte[] @params) {
            // The bytes are read into a DHBMParameter that supplies the owf (digest) and mac
            // algorithm identifiers; a DecodingException surfaces as IOException.
            br.com.prinodor.pkix.cmp.asn1.DHBMParameter asn1DHBM = new br.com.prinodor.pkix.cmp.asn1.DHBMParameter();
            License.checkJ128CryptoLibLicense();
            try {
                asn1DHBM.decode(@params);
            }
            catch (br.com.prinodor.asn1.DecodingException e) {
                throw new java.io.IOException(("Error decoding DHBMParameter:" 
                                + e.getMessage()));
            }
            br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier owf = asn1DHBM.getOwf();
            br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier mac = asn1DHBM.getMac();
            // The OID's string form is the lookup key, so an identifier whose OID is not in the
            // table is rejected before any spec is built.
            string originalmd = ((string)(oid2dig.get(owf.getAlgorithm().ToString())));
            if ((originalmd == null)) {
                throw new java.io.IOException(("unsupported digest algorithm oid :\"" 
                                + owf.getAlgorithm()));
            }
            string originalmac = ((string)(oid2mac.get(mac.getAlgorithm().ToString())));
            if ((originalmac == null)) {
                throw new java.io.IOException(("unsupported mac algorithm oid :\"" 
                                + mac.getAlgorithm()));
            }
            java.security.AlgorithmParameters macParams = null;
            // MAC parameters are used only when they are present and are not an ASN.1 NULL;
            // checkNull returns true for a NULL, so it is negated here.
            if (((mac.getParameters() != null) 
                        && !(DHMacAlgorithmParametersSpi.checkNull(mac.getParameters())))) {
                try {
                    // The parameter object is created under the MAC name and initialised from the
                    // whole encoded identifier (mac.getBytes()), not from the parameters alone. If
                    // the provider lacks the MAC, the exception is caught with no action,
                    // macParams stays null, and the spec is built without MAC parameters.
                    macParams = br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(originalmac);
                    macParams.init(mac.getBytes());
                }
                catch (br.com.prinodor.asn1.EncodingException ex) {
                    throw new java.lang.RuntimeException(("Unexpected error encoding mac algorithm identifier :" 
                                    + ex.getMessage()));
                }
                catch (java.security.NoSuchAlgorithmException e) {
                }
            }
            // A new spec replaces any earlier one, so a second engineInit does not merge with the
            // first.
            this.dbmSpec = new DHMacParameterSpec();
            if ((macParams != null)) {
                try {
                    // Both failure types become IOException, and the message carries the MAC
                    // parameter algorithm name.
                    dbmSpec.init(originalmd, originalmac, macParams);
                }
                catch (java.security.NoSuchAlgorithmException nsae) {
                    throw new java.io.IOException(((("Unsupported mac parameters :\"" 
                                    + (macParams.getAlgorithm() + "\"")) 
                                    + " message :") 
                                    + nsae.getMessage()));
                }
                catch (java.security.spec.InvalidParameterSpecException ipse) {
                    throw new java.io.IOException(((("Unsupported mac parameters :\"" 
                                    + (macParams.getAlgorithm() + "\"")) 
                                    + " message :") 
                                    + ipse.getMessage()));
                }
            }
            else {
                dbmSpec.init(originalmd, originalmac);
            }
        }
        
        /// <summary>
        /// Copying the content into an ASN1Null succeeds only when the value really is a NULL; any
        /// other content raises DecodingException and yields false.
        /// </summary>
        private static bool checkNull(br.com.prinodor.asn1.ASN1Any any) {
            br.com.prinodor.asn1.ASN1Null n = new br.com.prinodor.asn1.ASN1Null();
            try {
                any.copyContent(n);
                return true;
            }
            catch (br.com.prinodor.asn1.DecodingException d) {
                return false;
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void engineInit(sbyte[] @params, string format) {
            // The format argument is ignored, and the bytes are always parsed as a DHBMParameter.
            engineInit(@params);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
        public override sbyte[] engineGetEncoded() {
            // Builds the DHBMParameter from the stored spec. The owf identifier is the digest OID
            // with explicit NULL parameters. The mac identifier is taken from the MAC's own
            // parameter encoding when the spec has MAC parameters, and is otherwise the MAC OID
            // with NULL parameters.
            br.com.prinodor.pkix.cmp.asn1.DHBMParameter asn1DHBM = new br.com.prinodor.pkix.cmp.asn1.DHBMParameter();
            br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier owf = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
            owf.setAlgorithm(dbmSpec.getMessageDigestOid());
            br.com.prinodor.asn1.ASN1Any any = new br.com.prinodor.asn1.ASN1Any();
            try {
                // Encoding a bare NULL is not expected to fail, so a failure here is raised as an
                // unchecked RuntimeException and not as IOException.
                any.copyContentFrom(new br.com.prinodor.asn1.ASN1Null());
            }
            catch (br.com.prinodor.asn1.EncodingException ex) {
                throw new java.lang.RuntimeException(("Unexpeceted exception encoding ASN1Null: " 
                                + ex.getMessage()));
            }
            owf.setParameters(any);
            asn1DHBM.setOwf(owf);
            if ((dbmSpec.getMacAlgorithmParameterSpec() != null)) {
                try {
                    // The MAC parameters go through an AlgorithmParameters of the MAC name. Its
                    // encoding is decoded as a complete AlgorithmIdentifier, which mirrors
                    // engineInit(sbyte[]) passing the whole identifier bytes to init.
                    java.security.AlgorithmParameters macParams = br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(dbmSpec.getMacAlgorithm());
                    macParams.init(dbmSpec.getMacAlgorithmParameterSpec());
                    // The owf variable is reused to hold the MAC identifier; the digest identifier
                    // has already been stored in asn1DHBM.
                    owf = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
                    owf.decode(macParams.getEncoded());
                }
                catch (java.security.NoSuchAlgorithmException e) {
                    throw new java.io.IOException(e.getMessage());
                }
                catch (br.com.prinodor.asn1.DecodingException d) {
                    throw new java.io.IOException(d.getMessage());
                }
                catch (java.security.spec.InvalidParameterSpecException ipse) {
                    throw new java.io.IOException(ipse.getMessage());
                }
            }
            else {
                owf = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
                owf.setAlgorithm(dbmSpec.getMacOid());
                any = new br.com.prinodor.asn1.ASN1Any();
                try {
                    any.copyContentFrom(new br.com.prinodor.asn1.ASN1Null());
                }
                catch (br.com.prinodor.asn1.EncodingException ex) {
                    throw new java.lang.RuntimeException(("Unexpeceted exception encoding ASN1Null: " 
                                    + ex.getMessage()));
                }
                owf.setParameters(any);
            }
            asn1DHBM.setMac(owf);
            try {
                return asn1DHBM.getBytes();
            }
            catch (br.com.prinodor.asn1.EncodingException e) {
                throw new java.io.IOException(("Error encoding parameters:" + e));
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
        public override sbyte[] engineGetEncoded(string format) {
            // The format argument is ignored, and the result is the same encoding as
            // engineGetEncoded().
            return engineGetEncoded();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override string engineToString() {
            return ("[DHMacAlgorithmParameters: " 
                        + (this.dbmSpec.ToString() + "]"));
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override java.security.spec.AlgorithmParameterSpec engineGetParameterSpec(java.lang.Class paramSpec) {
            // The requested class is not consulted; the caller gets a MemberwiseClone of the
            // stored spec.
            return ((java.security.spec.AlgorithmParameterSpec)(this.dbmSpec.MemberwiseClone()));
        }
    }
}
