/*
 * Holds RC2 algorithm parameters, an effective key size and an IV, and converts them to and from
 * their ASN.1 form through RC2CBCParameter. The spec path of engineInit builds the spec and then
 * calls encode, while the byte path decodes the input and keeps the given bytes. Effective sizes
 * map to version numbers through VERSION and KEYSIZE, and DEFAULT_KEY_BITS is written with the IV
 * alone. The getters read parameters or encoded, so an engineInit must run first.
 */
using System.Text;
using java.security;
using java.security.spec;
using javax.crypto.spec;
using br.com.prinodor.asn1;
using br.com.prinodor.j128.rc2asn1;
using org.apache.log4j;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.j128
{
    public class RC2ParametersSpi : AlgorithmParametersSpi
    {
        private static readonly Category cat = Category.getInstance("br.com.prinodor.j128.RC2ParametersSpi");

        /// <summary>
        /// This is the effective size that encode writes with no version, and the one
        /// engineInit(sbyte[]) assumes when no version is present.
        /// </summary>
        public const int DEFAULT_KEY_BITS = 32;

        /// <summary>
        /// VERSION[k] is the version written for an effective size k in 0..23; every entry exceeds
        /// 23, so getKeySize can tell them apart from KEYSIZE indices.
        /// </summary>
        static readonly int[] VERSION = { 31, 32, 33, 34, 35, 36, 37, 38, 39,
					  40, 41, 42, 43, 44, 45, 46, 74, 88, 90,
					  94, 106, 118, 130, 134 };

        /// <summary>
        /// KEYSIZE[v] is the size getKeySize returns for a decoded version v below 24.
        /// </summary>
        static readonly int[] KEYSIZE = { 256, 256, 256, 256, 256, 256, 256,
				     256, 256, 256, 256, 256, 256,
				     256, 256, 58, 84, 92, 99, 99, 255,
				     256, 256, 64 };

        private RC2ParameterSpec parameters;
        private sbyte[] encoded;

        private static int[] invertTable(int[] table)
        {
            int[] inverted = new int[table.Length];
            for (int i = 0; i < table.Length; i++)
                inverted[table[i]] = i;
            return inverted;
        }

        public RC2ParametersSpi()
        {
            License.checkJ128CryptoLibLicense();
        }

        /// <summary>
        /// Returns the stored array itself rather than a copy, and null until an engineInit has
        /// run.
        /// </summary>
        public override sbyte[] engineGetEncoded()
        {
            return encoded;
        }

        /// <summary>
        /// Sizes of 256 and up are written as they are; smaller ones must be in 0..23, which
        /// engineInit checks beforehand.
        /// </summary>
        static int getVersion(int keysize)
	{
	    if (keysize >= 256)
		return keysize;
	    else
		return VERSION[keysize];
	}

        /// <summary>
        /// Inverse of getVersion: 256 and up pass through, versions below 24 read KEYSIZE, and
        /// others return their position in VERSION, so 16 -&gt; 74 -&gt; 16 round-trips. A version
        /// absent from VERSION would give -1, which engineInit(sbyte[]) rejects first.
        /// </summary>
        static int getKeySize(int version)
	{
	    if (version >= 256)
		return version;
	    else if (version < KEYSIZE.Length)
		return KEYSIZE[version];
	    else
		return System.Array.IndexOf(VERSION, version);
	}

        void encode(){
            RC2CBCParameter cbc = new RC2CBCParameter();
            IV ivParam = new IV(parameters.getIV());
            // The default size is written with no version, matching the cbc.isIv() branch when
            // decoding.
            if (parameters.getEffectiveKeyBits() == DEFAULT_KEY_BITS)
                cbc.setIv(ivParam);
            else {
                RC2VersionParams rc2ParamVersion = new RC2VersionParams();
                rc2ParamVersion.setVersion(getVersion(parameters.getEffectiveKeyBits()));
                rc2ParamVersion.setIv(ivParam);
                cbc.setParams(rc2ParamVersion);
            }
            encoded = cbc.getBytes();
        }

        public virtual sbyte[] getEncoded()
	{
	    return encoded;
	}

        public override sbyte[] engineGetEncoded(string format)
        {
            return encoded;
        }

        public override AlgorithmParameterSpec engineGetParameterSpec(java.lang.Class paramSpec)
        {
            if (paramSpec.Equals(java.lang.Class.FromType(typeof(RC2ParameterSpec)))) {
                RC2ParameterSpec spec;
                if (parameters.getIV() == null)
                    spec = new RC2ParameterSpec(parameters.getEffectiveKeyBits());
                else
                    spec = new RC2ParameterSpec(parameters.getEffectiveKeyBits(), parameters.getIV());
                return spec;
            }
            else if (paramSpec.Equals(java.lang.Class.FromType(typeof(IvParameterSpec))))
                return new IvParameterSpec(parameters.getIV());
            else
                throw new InvalidParameterSpecException("Invalid spec class (" + paramSpec.getName() + ") " + " must be RC2ParameterSpec or IvParameterSpec");
        }

        /// <summary>
        /// A plain IvParameterSpec gets DEFAULT_KEY_BITS. If the size check or encode then throws,
        /// parameters is already replaced while encoded keeps its old value.
        /// </summary>
        public override void engineInit(AlgorithmParameterSpec paramSpec)
        {
            License.checkJ128CryptoLibLicense();
            if (paramSpec is RC2ParameterSpec) {
                RC2ParameterSpec spec = (RC2ParameterSpec)paramSpec;
                if (spec.getIV() == null)
                    parameters = new RC2ParameterSpec(spec.getEffectiveKeyBits());
                else
                    parameters = new RC2ParameterSpec(spec.getEffectiveKeyBits(), spec.getIV());
            }
            else if (paramSpec is IvParameterSpec)
                parameters = new RC2ParameterSpec(DEFAULT_KEY_BITS, ((IvParameterSpec)paramSpec).getIV());
            else
                throw new InvalidParameterSpecException("Inappropriate parameter specification class(" + ObjectImpl.getClass(paramSpec).getName() + "), should be " + "RC2ParameterSpec or IvParameterSpec");
            int effectiveBits = parameters.getEffectiveKeyBits();
            // Accepts DEFAULT_KEY_BITS, 0..23 and 256 upward, the sizes getVersion can map; e.g.
            // 32 passes, 24 throws, and 5 is later written as version 36.
            if (effectiveBits != DEFAULT_KEY_BITS && (effectiveBits < 0 || (effectiveBits < 256 && effectiveBits >= VERSION.Length)))
                throw new InvalidParameterSpecException("Unsupported effective key bits: " + effectiveBits);
            try {
                encode();
            }
            catch (EncodingException e) {
                throw new InvalidParameterSpecException("Error encoding parameters: " + e);
            }
        }

        /// <summary>
        /// Keeps the caller's array as encoded without copying it; decode errors are logged and
        /// rethrown as java.io.IOException.
        /// </summary>
        public override void engineInit(sbyte[] @params)
        {
            License.checkJ128CryptoLibLicense();
            RC2CBCParameter cbc = new RC2CBCParameter();
            try {
                cbc.decode(@params);
            }
            catch (DecodingException e) {
                cat.error("Error decoding params", e);
                throw new java.io.IOException("Error decoding params:" + e);
            }
            sbyte[] iv;
            int keyBits;
            // An IV-only structure means the default effective size.
            if (cbc.isIv()) {
                iv = cbc.getIv().getByteArray();
                keyBits = DEFAULT_KEY_BITS;
            }
            else {
                RC2VersionParams rc2ParamVersion = cbc.getParams();
                iv = rc2ParamVersion.getIv().getByteArray();
                int version = rc2ParamVersion.getVersion().getValue().intValue();
                // Allows exactly the versions getKeySize can map: below 24, listed in VERSION, or
                // 256 upward; e.g. 50 throws while 88 gives size 17.
                if (version < 0 || (version < 256 && version >= KEYSIZE.Length && System.Array.IndexOf(VERSION, version) < 0))
                    throw new java.io.IOException("Error decoding params: unsupported RC2 version " + version);
                keyBits = getKeySize(version);
            }
            parameters = new RC2ParameterSpec(keyBits, iv);
            encoded = @params;
        }

        public override void engineInit(sbyte[] @params, string format)
        {
            engineInit(@params);
        }

        /// <summary>
        /// Prints each IV byte as two lowercase hex digits, separated by spaces.
        /// </summary>
        public override string engineToString()
        {
            int len;
            sbyte[] IV = parameters.getIV();
            if (IV == null)
                len = 0;
            else {
                len = IV.Length;
            }
            StringBuilder strBuf = new StringBuilder(len * 3);
            if (IV == null)
                strBuf.Append("not specified/default");
            else{
                for (int i = 0; i < IV.Length; i++) {
                    
                    // Masks the signed byte to 0..255, so -1 prints as ff and 5 prints as 05 after
                    // padding.
                    int t = IV[i] & 255;
                    string value = (t).ToString("x");
                    if (t < 16)
                        strBuf.Append("0");
                    strBuf.Append(value);
                    strBuf.Append(' ');
                }

                // Drops the trailing space left by the loop; the length check covers an empty IV.
                if (strBuf.Length > 0)
                    strBuf.Remove(strBuf.Length - 1,1);
            }

            return ("[RC2Parameter key size:" + parameters.getEffectiveKeyBits() + " IV: " + strBuf + "]");
        }
    }
}
