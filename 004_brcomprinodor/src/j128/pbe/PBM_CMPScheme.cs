/*
 * Builds an initialised Mac for CMP-style password-based MAC. It derives a key from the password,
 * salt and iteration count through CMPKDF, using the digest named in the PBM_CMPSchemeAlgSpec, and
 * then keys the spec's MAC algorithm with it. The Mac and SecretKeyFactory are requested from the
 * J128 provider, while the digest is requested without naming a provider. extractPassword returns
 * a key's encoded bytes to serve as the password.
 */
using System.Threading;using System;using com.ms.vjsharp.lang;using com.ms.vjsharp.cor;namespace br.com.prinodor.j128.pbe{
using global::com.ms.vjsharp.cor;
using java.security;
using javax.crypto;
using javax.crypto.spec;
using br.com.prinodor.jca;

[JavaFlags(32)]
[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMScheme;")]
public class PBM_CMPScheme : PBMScheme
{
    private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PBM_CMPScheme));
	public const string PBM_CMP_ALG_PREFIX = "PBM_CMP";

	private PBM_CMPSchemeAlgSpec algSpec;

	public PBM_CMPScheme(PBM_CMPSchemeAlgSpec algSpec) {
	    this.algSpec = algSpec;
	}

    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    public virtual Mac createMac(sbyte[] password, sbyte[] salt, int iterationCount, PBMSchemeParameters @params)
    {
        string macAlg = algSpec.getMacAlg();
        Mac mac;
        try {
            // A missing MAC algorithm or provider cannot be worked around, so both are wrapped in
            // PBEException.
            mac = CryptoFactory.getFactory().createMac(macAlg, "J128");
        } catch (NoSuchAlgorithmException e) {
            throw new PBEException("Could not find underlying mac algorithm: " + macAlg, e);
        } catch (NoSuchProviderException e) {throw new PBEException("J128 Provider not configured", e);}

        MessageDigest digest;
        try {
            digest = CryptoFactory.getFactory().createMessageDigest(algSpec.getDigestAlg());
        } catch (NoSuchAlgorithmException e) {
            throw new PBEException("Key derivation digest algorithm could not be created (" + 
                                   algSpec.getDigestAlg() + ")");
        }            

        // The derived key is as long as the spec's MAC key size.
        sbyte[] key = CMPKDF.generateKey(password, salt, iterationCount, algSpec.getMacKeySize(), digest);
        var keySpec = new SecretKeySpec(key, macAlg);

	    SecretKey secretKey;
	    try {
	        // Passing the raw key through a SecretKeyFactory gives the provider's own key type for
	        // the MAC.
	        SecretKeyFactory keyFactory = CryptoFactory.getFactory().createSecretKeyFactory(macAlg, "J128");
	        secretKey = keyFactory.generateSecret(keySpec);
	    } catch (NoSuchAlgorithmException e) {
	        // A missing key factory is only logged, and the SecretKeySpec itself serves as the key
	        // because SecretKeySpec implements SecretKey.
	        cat.warn("Could not create key factory for underlying mac algorithm (" + macAlg + ")", e);
	        secretKey = keySpec;
	    } catch (java.security.spec.InvalidKeySpecException e) {
	        throw new PBEException("Underlying mac algorithm key factory does not support generating key from " +
	                               "SecretKeySpec (" + macAlg + ")", e);
	    } catch (NoSuchProviderException e) {throw new PBEException("J128 Provider not configured", e);}
	    
        try {
            mac.init(secretKey);
        } catch (InvalidKeyException e) {
            throw new PBEException("Underlying mac (" + macAlg + ") did not accept key", e);
        }
        
        // The returned Mac is already keyed and ready for update and doFinal.
        return mac;
    }

    virtual public sbyte[] extractPassword(Key key) {
        return key.getEncoded();
    }
}
}
