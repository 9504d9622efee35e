/*
 * Registry and factory for CMP password-based MAC schemes. register stores a PBM_CMPSchemeAlgSpec
 * under each of its aliases and also under a key built from its digest and MAC OIDs, so a spec can
 * be found by name or by an OID pair. createPBMScheme turns an alias into a PBM_CMPScheme and
 * throws for an unknown alias.
 */
using System.Threading;using System;using com.ms.vjsharp.lang;using com.ms.vjsharp.cor;namespace br.com.prinodor.j128.pbe{
using global::com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

[JavaInterfaces("1;br/com/prinodor/j128/pbe/PBMSchemeFactory;")]
public class PBM_CMPSchemeFactory : PBMSchemeFactory
{
    private const string HMAC_SHA1_ALG_NAME = "HMACwithSHA1";
    private const string SHA1_ALG_NAME = "SHA1";
    private const string SHA1_OID = "1.3.14.3.2.26";
    private const int DEFAULT_HMAC_SHA1_KEY_SIZE = 20;
    private const string HMAC_SHA1_OID = "1.3.6.1.5.5.8.1.2";

    private static java.util.Map algSpecs;
    private static java.util.Map algByOid;

    public static void register(PBM_CMPSchemeAlgSpec algSpec) {
        var aliases = algSpec.getAliases();
        for (var iterator = aliases.iterator(); iterator.hasNext();) {
            var alias = (string) iterator.next();
            algSpecs.put(alias, algSpec);            
            // The OID key joins the digest and MAC OIDs with a slash, so digest 1.2 and MAC 3.4
            // give "1.2/3.4"; the key is the same for every alias of the spec, and a later spec
            // with the same pair replaces an earlier one.
            algByOid.put(algSpec.getDigestOid() + "/" + algSpec.getMacOid(), algSpec);
        }
    }

    private static PBM_CMPSchemeAlgSpec getAlgSpec(string alias) {
        return (PBM_CMPSchemeAlgSpec) algSpecs.get(alias);
    }

    static public PBM_CMPSchemeAlgSpec getAlgSpec(string digestOid, string macOid) {
        // Builds the same slash-joined key as register and returns null if that pair was never
        // registered.
        return (PBM_CMPSchemeAlgSpec) algByOid.get(digestOid + "/" + macOid);
    }


    [JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
    public virtual PBMScheme createPBMScheme(string alias) {
        var algSpec = getAlgSpec(alias);
        if (algSpec == null)
            throw new PBEException("Alias (" + alias + ") not registered in PBM_CMP Scheme factory");

        return new PBM_CMPScheme(algSpec);
    }

    virtual public java.util.Set getAliasSet() {
        return staticGetAliasSet();
    }
    
    static public java.util.Set staticGetAliasSet() {
        // keySet is a view of the alias map, so later registrations show up in a set obtained
        // earlier.
        return algSpecs.keySet();
    }
}
}
