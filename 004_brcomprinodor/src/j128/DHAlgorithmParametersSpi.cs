using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using br.com.prinodor.pkcs.pkcs3.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.security;
namespace br.com.prinodor.j128 {
    /// <summary>
    /// This class implements the  Diffie-Hellman algorithm parameters spi.
    /// </summary>
    public class DHAlgorithmParametersSpi : java.security.AlgorithmParametersSpi {
        private BigInteger dh_p;
        private BigInteger dh_g;
        /// <summary>
        /// l is the private value length in bits. A value of 0 or less means it is absent, and then
        /// it is neither encoded nor printed.
        /// </summary>
        private int l;
        private bool initialized;

        /// <summary>
        /// Creates an algorithm parameters spi object. 
        /// </summary>
        public DHAlgorithmParametersSpi() {
            License.checkJ128CryptoLibLicense();
        }
        /// <summary>
        /// Initialize the parameters spi with a DHParameterSpec.
        /// </summary>
        /// <exception cref="java.security.spec.InvalidParameterSpecException">
        /// if the spec isn't an instance of 
        /// javax.crypto.spec.DHParameterSpec
        /// </exception>
        [JavaThrownExceptions("1;java/security/spec/InvalidParameterSpecException;")]
        public override void engineInit(java.security.spec.AlgorithmParameterSpec paramSpec) {
            License.checkJ128CryptoLibLicense();
            if (!(paramSpec is javax.crypto.spec.DHParameterSpec))
                throw new java.security.spec.InvalidParameterSpecException("Inappropriate parameter specification");
            // Only the first spec init takes effect. Later spec inits are type-checked but
            // ignored, while engineInit with bytes always overwrites.
            if (!initialized) {
                this.dh_p = ((javax.crypto.spec.DHParameterSpec)paramSpec).getP();
                this.dh_g = ((javax.crypto.spec.DHParameterSpec)paramSpec).getG();
                this.l = ((javax.crypto.spec.DHParameterSpec)paramSpec).getL();
                initialized = true;
            }
        }
        /// <summary>
        /// Converts a DH parameter contained in a DHParameter object 
        /// into a DHParameterSpec instance.
        /// </summary>
        [JavaFlags(0x8)]
        public static javax.crypto.spec.DHParameterSpec decodeSpec(DHParameter param) {
            javax.crypto.spec.DHParameterSpec dhParamSpec;
            // The private value length is optional in DHParameter. Without it, the two-argument
            // spec constructor leaves L at 0.
            if (param.hasPrivateValueLength())
                dhParamSpec = new javax.crypto.spec.DHParameterSpec(param.getPrime().getValue(),
                    param.getBase().getValue(), param.getPrivateValueLength().getValue().intValue());
            else
                dhParamSpec = new javax.crypto.spec.DHParameterSpec(param.getPrime().getValue(),
                    param.getBase().getValue());
            return dhParamSpec;
        }
        /// <summary>
        /// Converts a Diffie-Hellman alogorithm identifier contained inside an 
        /// AlgorithmIdentifier object into a DHParameterSpec instance.
        /// </summary>
        [JavaFlags(0x8)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public static javax.crypto.spec.DHParameterSpec decodeSpec(AlgorithmIdentifier ai) {
            // A non-DH algorithm returns null rather than throwing, so callers must test the
            // result.
            if (!ai.getAlgorithm().Equals(PKCS3Constants.DHKEYAGREEMENT))
                return null;
            DHParameter dhParam = new DHParameter();
            // Malformed parameters surface as DecodingException from the copy.
            ai.getParameters().copyContent(dhParam);
            return decodeSpec(dhParam);
        }
        /// <summary>
        /// Inicialize the parameters spi using the encoded params. 
        /// </summary>
        /// <exception cref="java.io.IOException">
        /// If the encoded params isn't a valid Diffie-Hellman parameter spec. 
        /// </exception>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void engineInit(sbyte[] @params) {
            javax.crypto.spec.DHParameterSpec specTmp;
            try {
                // A bare DHParameter is tried first, then an AlgorithmIdentifier that wraps one. A
                // DecodingException from the second attempt reaches the outer catch.
                try {
                    DHParameter dhParam = new DHParameter();
                    dhParam.decode(@params);
                    specTmp = decodeSpec(dhParam);
                } catch (DecodingException) {
                    AlgorithmIdentifier ai = new AlgorithmIdentifier();
                    ai.decode(@params);
                    specTmp = decodeSpec(ai);
                    if (specTmp == null)
                        throw new java.io.IOException("Invalid encoded key: Algorithm Identifier is not DH Key Agreement");
                }
            } catch (DecodingException e) {
                throw new java.io.IOException("Error decoding Diffie-Hellman parameter :" + e.getMessage());
            }
            // Unlike the spec init, this overwrites values set by any earlier init.
            dh_p = specTmp.getP();
            dh_g = specTmp.getG();
            l = specTmp.getL();
            initialized = true;
        }
        /// <summary>
        /// Inicialize the parameters spi using the encoded params. The format paramenter
        /// is not used, this algorithm parameters spi supports only ASN.1 format.
        /// </summary>
        /// <exception cref="java.io.IOException">
        /// If the encoded params isn't a valid Diffie-Hellman parameter spec. 
        /// </exception>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void engineInit(sbyte[] @params, string format) {
            // The format is ignored, so every format string is treated as the ASN.1 encoding.
            engineInit(@params);
        }
        /// <summary>
        /// Converts a JCA Diffie-Helman params parameter spec into an 
        /// AlgorithmIdentifier object.
        /// </summary>
        [JavaFlags(0x8)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public static AlgorithmIdentifier getAlgorithmIdentifier(javax.crypto.spec.DHParameterSpec spec) {
            AlgorithmIdentifier result = new AlgorithmIdentifier();
            result.setAlgorithm(PKCS3Constants.DHKEYAGREEMENT);
            DHParameter dhParam = getDHParameter(spec);
            // The parameters are wrapped as ASN1Any, which decodeSpec(AlgorithmIdentifier) unwraps
            // again with copyContent.
            result.setParameters(new ASN1Any(dhParam));
            return result;
        }
        /// <summary>
        /// Converts a JCA Diffie-Helman parameter spec into a DHParameter object.
        /// </summary>
        [JavaFlags(0x8)]
        public static DHParameter getDHParameter(javax.crypto.spec.DHParameterSpec spec) {
            DHParameter result = new DHParameter();
            result.setPrime(spec.getP());
            result.setBase(spec.getG());
            // Only a positive L is written, so L = 0 round-trips as absent.
            if (spec.getL() > 0)
                result.setPrivateValueLength(spec.getL());
            return result;
        }
        /// <summary>
        /// Returns the ASN.1 encoding fot this algorithm parameters spi. 
        /// </summary>
        /// <exception cref="java.io.IOException">
        /// If the encoding fails.
        /// </exception>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override sbyte[] engineGetEncoded() {
            try {
                javax.crypto.spec.DHParameterSpec spec;
                // With l of 0 or less, the two-argument constructor is used and no private value
                // length is encoded.
                if (l <= 0)
                    spec = new javax.crypto.spec.DHParameterSpec(dh_p, dh_g);
                else
                    spec = new javax.crypto.spec.DHParameterSpec(dh_p, dh_g, l);
                DHParameter dhParam = getDHParameter(spec);
                // The output is a bare DHParameter, not an AlgorithmIdentifier. engineInit accepts
                // both forms on input.
                return dhParam.getBytes();
            } catch (br.com.prinodor.asn1.EncodingException) {
                throw new java.io.IOException("Error encoding Diffie-Helman parameter spec");
            }
        }
        /// <summary>
        /// Returns the ASN.1 encoding fot this algorithm parameters spi. The format
        /// paramenter is not used, this algorithm parameters spi supports only ASN.1 
        /// format.
        /// </summary>
        /// <exception cref="java.io.IOException">
        /// If the encoding fails.
        /// </exception>
        [JavaThrownExceptions("1;java/io/IOException;")]
        public override sbyte[] engineGetEncoded(string format) {
            return engineGetEncoded();
        }
        /// <summary>
        /// Returns a string with this parameters spi values.
        /// </summary>
        /// <summary>The parameters as a DHParameterSpec, the only specification they have.</summary>
        public override java.security.spec.AlgorithmParameterSpec engineGetParameterSpec(java.lang.Class paramSpec) {
            if (!initialized)
                throw new java.security.spec.InvalidParameterSpecException("parameters not initialized");
            // The caller may ask for DHParameterSpec or any supertype, such as
            // AlgorithmParameterSpec.
            if (!paramSpec.isAssignableFrom(java.lang.Class.FromType(typeof(javax.crypto.spec.DHParameterSpec))))
                throw new java.security.spec.InvalidParameterSpecException("Inappropriate parameter specification: " + paramSpec.getName());
            // l is passed even when it is 0.
            return new javax.crypto.spec.DHParameterSpec(this.dh_p, this.dh_g, this.l);
        }

        public override string engineToString() {
            java.lang.StringBuffer buffer = new java.lang.StringBuffer();
            buffer.append("Opaque Diffie-Hellman parameters:\n");
            buffer.append("\tp: ").append((object)this.dh_p).append("\n");
            buffer.append("\tg: ").append((object)this.dh_g).append("\n");
            if (this.l > 0)
                buffer.append("\tl: ").append(this.l).append("\n");
            return buffer.ToString();
        }
    }
}
