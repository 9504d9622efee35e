/*
 * Converts between ASN.1-encoded PKCS #5 v2.0 parameter blobs (PBES2 or PBMAC1) and
 * PBEParameterSpec objects that carry PBKDF2 settings. createParams uses the alias's registered
 * scheme to pick which outer structure to decode. It then passes the key derivation
 * AlgorithmIdentifier and the engine AlgorithmIdentifier to a private overload, which extracts the
 * salt, iteration count, key length, PRF and engine parameters. encodeValue runs the reverse path:
 * it takes PBKDF2Parameters from a J128 spec, rebuilds both AlgorithmIdentifiers and wraps them in
 * PBES2Params or PBMAC1Params before encoding. Lookups go through the static registries of
 * PBKDF2SchemeFactory, PBKDF2PrfScheme and PBKDF2EngineScheme, so those must already hold the
 * matching entries.
 */
using System.Threading;using System;using com.ms.vjsharp.lang;using com.ms.vjsharp.cor;namespace br.com.prinodor.j128.pbe{
[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/j128/pbe/PBEParameterValueFactory;")]
public class PBKDF2ParamsFactory : PBEParameterValueFactory
{
    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    public virtual javax.crypto.spec.PBEParameterSpec createParams(sbyte[] value, string alias)
    {
        // An alias missing from PBKDF2SchemeFactory gives null, and the method then returns null
        // instead of throwing, so callers can probe aliases without catching exceptions.
        var schem = PBKDF2SchemeFactory.getScheme(alias);
        if (schem == null) {
            return null;
        }
        try {
            // The alias only decides which outer structure to decode; the PRF and engine actually
            // used come from the decoded bytes, not from the alias's scheme.
            if (schem.getEngineScheme().getType() == PBKDF2EngineScheme.TYPE_PBES2) {
                var pbes2 = new br.com.prinodor.pkcs.pkcs5.asn1.PBES2Params();
                pbes2.decode(value);
                // Passing true makes the result a J128PBEParameterSpec; the PBMAC1 branch passes
                // false and gets a J128PBMParameterSpec.
                return createParams(pbes2.getKeyDerivationFunc(), pbes2.getEncryptionScheme(), true);
            } else {
                var pbmac1 = new br.com.prinodor.pkcs.pkcs5.asn1.PBMAC1Params();
                pbmac1.decode(value);
                return createParams(pbmac1.getKeyDerivationFunc(), pbmac1.getMessageAuthScheme(), false);
            }
        } catch (br.com.prinodor.asn1.DecodingException e) {
            // Only decoding failures of the outer structure are wrapped here; PBEExceptions thrown
            // by the inner helpers propagate unchanged.
            throw new PBEException("Error decoding parameters", e);
        }
    }
    
    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    static private PBKDF2PrfScheme getPrfScheme(br.com.prinodor.pkcs.pkcs5.asn1.PBKDF2Params kdfParams)
    {
        string oid;
        // When the optional prf field is absent, PBKDF2 defaults to HMAC-SHA1, so that OID is used
        // for the lookup.
        if (kdfParams.hasPrf()) {
            oid = kdfParams.getPrf().getAlgorithm().ToString();
        } else {
            oid = PBKDF2EngineScheme.HMAC_SHA1_OID;
        }
        // Gives null if no PRF scheme is registered under the OID.
        return PBKDF2PrfScheme.getSchemeByOid(oid);
    }

    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    static private javax.crypto.spec.PBEParameterSpec getPBEParameterSpec(br.com.prinodor.pkcs.pkcs5.asn1.PBKDF2Params kdfParams)
    {
        // Salt is a choice; only the specified octet-string form is handled, and the otherSource
        // alternative is refused.
        if (!kdfParams.getSalt().isSpecified()) {
            throw new PBEException("Cannot use salt \'otherSource\'");
        }
        var salt = kdfParams.getSalt().getSpecified().getByteArray();
        var iterationCount = kdfParams.getIterationCount().getValue().intValue();

        return new javax.crypto.spec.PBEParameterSpec(salt, iterationCount);
    }
    
    static private int getKeySize(br.com.prinodor.pkcs.pkcs5.asn1.PBKDF2Params kdfParams)
    {
        // Zero stands for an absent keyLength field.
        if (kdfParams.hasKeyLength()) {
            return kdfParams.getKeyLength().getValue().intValue();
        }
        return 0;
    }
    
    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    static private java.security.spec.AlgorithmParameterSpec getEngineSpec(PBKDF2EngineScheme engineScheme, 
                                                 br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier engineParams)
    {
        java.security.spec.AlgorithmParameterSpec engineSpec;
        try {            
            // Absent parameters and parameters that decode as ASN.1 NULL both lead to a null
            // engine spec.
            if (engineParams.hasParameters()) {
                // tenta decodificar como NULL
                var df = new br.com.prinodor.asn1.ASN1Null();
                // A DecodingException here means the parameters are something other than NULL, and
                // control moves to the catch block below.
                df.decode(engineParams.getParameters().getByteArray());
            }
            engineSpec = null;
        } catch (br.com.prinodor.asn1.DecodingException) {
            // se nao eh NULL testa se eh outra coisa
            var specClass = engineScheme.getSpecClass();
            try {
                // An engine with no registered spec class ignores non-NULL parameters and also
                // gets a null spec.
                if (specClass != null) {
                    // The J128 provider's AlgorithmParameters for the engine algorithm parses the
                    // encoded bytes and converts them into the engine's registered spec class.
                    var algParams = br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(engineScheme.getAlgName(), "J128");
                    algParams.init(engineParams.getParameters().getByteArray());
                    engineSpec = algParams.getParameterSpec(specClass);
                } else
                    engineSpec = null;
            } catch (java.security.NoSuchAlgorithmException e) {
                throw new PBEException("Could not find AlgorithmParameters for underlying engine alg:" + engineScheme.getAlgName(), e);
            } catch (java.io.IOException e) {
                throw new PBEException("Error decoding AlgorithmParameters for underlying engine alg:" + engineScheme.getAlgName(), e);
            } catch (java.security.spec.InvalidParameterSpecException e) {
                throw new PBEException("Error: invalid spec class (" + specClass.getName() + ") registered for alg:" +
                                       engineScheme.getAlgName(), e);
            } catch (java.security.NoSuchProviderException e) {throw new PBEException("J128 Provider not configured", e);}
        }
        return engineSpec;
    }

    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    static private javax.crypto.spec.PBEParameterSpec createParams(br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier prfParams,
                                          br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier engineParams, bool pbe)
    {
        // The OIDs are compared as strings, so only a PBKDF2 key derivation function is accepted,
        // and any other KDF is refused before its parameters are read.
        if (!prfParams.getAlgorithm().ToString().Equals(br.com.prinodor.pkcs.pkcs5.asn1.PKCS5v20Constants.ID_PBKDF2.ToString()))
            throw new PBEException("Key derivation function must be PBKDF2");

        var kdfEncoded = prfParams.getParameters().getByteArray();
        var kdfParams = new br.com.prinodor.pkcs.pkcs5.asn1.PBKDF2Params();
        try {
            kdfParams.decode(kdfEncoded);
        } catch (br.com.prinodor.asn1.DecodingException e) {
            throw new PBEException("Error decoding PBKDF2Params", e);
        }

        // The salt check runs first, so an otherSource salt fails before any PRF or engine lookup
        // happens.
        var paramSpec = getPBEParameterSpec(kdfParams);
        var keySize = getKeySize(kdfParams);
        var prfScheme = getPrfScheme(kdfParams);
        string engineOid = engineParams.getAlgorithm().ToString();
        // An unregistered engine OID gives a null scheme, which is refused before getEngineSpec
        // uses it.
        PBKDF2EngineScheme engineScheme = PBKDF2EngineScheme.getSchemeByOid(engineOid);
        if (engineScheme == null)
            throw new PBEException("Unsupported underlying engine alg:" + engineOid);
        var engineSpec = getEngineSpec(engineScheme, engineParams);

        // A keySize of 0 passes through unchanged and means no explicit key length was encoded.
        var pbkdf2Params = new PBKDF2Parameters(new PBKDF2Scheme(prfScheme, engineScheme), engineSpec, keySize);

        // Both result types carry the same salt, iteration count and PBKDF2Parameters; only the
        // class differs, and encodeValue relies on that class to find the parameters again.
        if (pbe) {
            return new J128PBEParameterSpec(paramSpec.getSalt(), paramSpec.getIterationCount(), pbkdf2Params);
        }
        
        return new J128PBMParameterSpec(paramSpec.getSalt(), paramSpec.getIterationCount(), pbkdf2Params);
    }
    
    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    public virtual sbyte[] encodeValue(javax.crypto.spec.PBEParameterSpec paramSpec) {

        PBKDF2Parameters pbkdf2Params;
        // Only the two J128 spec types carry PBKDF2Parameters, so a plain PBEParameterSpec has no
        // scheme information to encode and is refused.
        if (paramSpec is J128PBEParameterSpec) {
            pbkdf2Params = (PBKDF2Parameters) ((J128PBEParameterSpec) paramSpec).getSchemeParams();
        } else if (paramSpec is J128PBMParameterSpec) {
            pbkdf2Params = (PBKDF2Parameters) ((J128PBMParameterSpec) paramSpec).getSchemeParams();
        } else {
            throw new PBEException("Invalid spec class. Must be " + typeof (J128PBEParameterSpec).FullName + " or " + typeof (J128PBMParameterSpec).FullName);
        }

        return encodeValue(paramSpec, pbkdf2Params);
    }

    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    private sbyte[] encodeValue(javax.crypto.spec.PBEParameterSpec paramSpec, PBKDF2Parameters pbkdf2Params) {

        var engineScheme = pbkdf2Params.getScheme().getEngineScheme();
        var engineSpec = pbkdf2Params.getEngineSpec();

        var kdfParams = getPBKDF2AlgId(paramSpec, pbkdf2Params);

        br.com.prinodor.asn1.ASN1Object algParams;
        // The outer structure is chosen by the engine scheme's type, not by which spec class came
        // in, so a J128PBMParameterSpec holding a PBES2 engine is still encoded as PBES2Params.
        if (engineScheme.getType() == PBKDF2EngineScheme.TYPE_PBES2) {
            var pbes2Params = new br.com.prinodor.pkcs.pkcs5.asn1.PBES2Params();
            pbes2Params.setKeyDerivationFunc(kdfParams);
            pbes2Params.setEncryptionScheme(getEngineAlgId(engineScheme, engineSpec));
            algParams = pbes2Params;
        } else {
            var pbmac1Params = new br.com.prinodor.pkcs.pkcs5.asn1.PBMAC1Params();
            pbmac1Params.setKeyDerivationFunc(kdfParams);
            pbmac1Params.setMessageAuthScheme(getEngineAlgId(engineScheme, engineSpec));
            algParams = pbmac1Params;
        }

        try {
            // The resulting bytes are the same outer structure that createParams decodes.
            return algParams.getBytes();
        } catch (br.com.prinodor.asn1.EncodingException e) {
            throw new PBEException("Error encoding parameter", e);
        }
    }

    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    static private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier getPBKDF2AlgId(javax.crypto.spec.PBEParameterSpec @params, PBKDF2Parameters pbParams) {
        var iterations = @params.getIterationCount();
        var salt = @params.getSalt();
        int keySize = pbParams.getKeySize();

        var scheme = pbParams.getScheme();
        string prfOid = scheme.getPrfScheme().getOid();

        var kdfParams = new br.com.prinodor.pkcs.pkcs5.asn1.PBKDF2Params();
        kdfParams.setSalt(new br.com.prinodor.pkcs.pkcs5.asn1.Salt().setSpecified(salt));
        kdfParams.setIterationCount(iterations);
        // keyLength is written only when positive, so the 0 that getKeySize returns for an absent
        // field encodes back to an absent field.
        if (keySize > 0) {
            kdfParams.setKeyLength(keySize);
        }
        // HMAC-SHA1 is the default PRF, so its identifier is left out of the encoding and
        // getPrfScheme maps the omission back to it; any other PRF is written with NULL
        // parameters.
        if (!prfOid.Equals(PBKDF2EngineScheme.HMAC_SHA1_OID)) {
            var prf = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
            prf.setAlgorithm(prfOid);

            try {
                prf.setParameters(new br.com.prinodor.asn1.ASN1Any(new br.com.prinodor.asn1.ASN1Null()));
            } catch (br.com.prinodor.asn1.EncodingException e) {
                throw new PBEException("Unexpected encoding error", e);
            }
            kdfParams.setPrf(prf);
        }

        var kdf = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
        // The outer identifier names PBKDF2 and carries the encoded PBKDF2Params, which is exactly
        // what createParams checks for and decodes.
        kdf.setAlgorithm(br.com.prinodor.pkcs.pkcs5.asn1.PKCS5v20Constants.ID_PBKDF2);
        try {
            kdf.setParameters(new br.com.prinodor.asn1.ASN1Any(kdfParams));
        } catch (br.com.prinodor.asn1.EncodingException e) {
            throw new PBEException("Error encoding PBKDF2Params", e);
        }
        return kdf;
    }
    
    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    static private br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier getEngineAlgId(PBKDF2EngineScheme scheme,
                                                         java.security.spec.AlgorithmParameterSpec spec) {
        var algName = scheme.getAlgName();
        var oid = scheme.getOid();

        sbyte[] algParams;

        // A null engine spec is encoded as ASN.1 NULL parameters, which getEngineSpec decodes back
        // to null.
        if (spec == null) {
            try {
                algParams = new br.com.prinodor.asn1.ASN1Null().getBytes();
            } catch (br.com.prinodor.asn1.EncodingException e) {
                throw new PBEException("Unexpected encoding exception", e);
            }
        } else {
            try {
                // Otherwise the J128 AlgorithmParameters for the engine algorithm turns the spec
                // into its encoding, the reverse of the spec-class conversion in getEngineSpec.
                var @params = br.com.prinodor.jca.CryptoFactory.getFactory().createAlgorithmParameters(algName, "J128");
                @params.init(spec);
                algParams = @params.getEncoded();
            } catch (java.security.spec.InvalidParameterSpecException e) {
                throw new PBEException("AlgorithmParameters for alg:" + algName + " did not accept parameter spec (class:" + global::com.ms.vjsharp.lang.ObjectImpl.getClass(spec).getName() + ")", e);
            } catch (java.security.NoSuchAlgorithmException e) {
                throw new PBEException("Engine spec (class:" + global::com.ms.vjsharp.lang.ObjectImpl.getClass(spec).getName() + ") was specified but no AlgorithmParameters is registered for algorithm " + algName, e);
            } catch (java.io.IOException e) {
                throw new PBEException("Error encoding algorithm parameters for alg:" + algName, e);
            } catch (java.security.NoSuchProviderException e) {throw new PBEException("J128 Provider not configured", e);}
        }
        var engineAlgId = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
        engineAlgId.setAlgorithm(oid);
        // algParams already holds encoded bytes, so they are wrapped as they are.
        engineAlgId.setParameters(new br.com.prinodor.asn1.ASN1Any(algParams));

        return engineAlgId;
    }

    // get a set of aliases that can be passed to createParams
    // the idea: pass each and see if it returns non-null
    public virtual java.util.Set getAliasSet() {
        // The set holds every registered PRF and engine combination alias plus the PBES2 and
        // PBMAC1 type names.
        return PBKDF2SchemeFactory.getAliases();
    }
}
}
