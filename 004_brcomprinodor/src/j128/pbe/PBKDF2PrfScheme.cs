/*
 * Describes a pseudo-random function that PBKDF2 can use, as a name and OID pair, and keeps a
 * static registry of these descriptions indexed both ways. register adds each scheme to both maps
 * so that name and OID lookups stay in step, and lookups return null for unknown keys.
 * PBKDF2SchemeFactory reads getSchemes when it builds its PRF and engine combinations.
 */
using System.Threading;using System;using com.ms.vjsharp.lang;using com.ms.vjsharp.cor;namespace br.com.prinodor.j128.pbe{
public class PBKDF2PrfScheme
{
    private const string HMAC_SHA1_ALG_NAME = "HMACwithSHA1";
    private static readonly string HMAC_SHA1_OID = 
        br.com.prinodor.pkix.x509.exp.asn1.PKIXConstants.id_hmac_sha1.ToString();
    private static java.util.Map schemesByName;
    private static java.util.Map schemesByOid;

    private string algName;
    private string oid;

    static public void register(PBKDF2PrfScheme scheme) {
        // Because these are map puts, a later scheme with the same name or OID replaces the
        // earlier entry in that map.
        schemesByName.put(scheme.getAlgName(), scheme);
        schemesByOid.put(scheme.getOid(), scheme);
    }

    static public PBKDF2PrfScheme getSchemeByName(string name) {
        return (PBKDF2PrfScheme) schemesByName.get(name);
    }

    static public PBKDF2PrfScheme[] getSchemes() {
        // The array is sized from the name map, and toArray fills it in that map's iteration
        // order.
        var schemes = new PBKDF2PrfScheme[schemesByName.size()];
        schemesByName.values().toArray(schemes);
        return schemes;
    }

    static public PBKDF2PrfScheme getSchemeByOid(string oid) {
        return (PBKDF2PrfScheme) schemesByOid.get(oid);
    }

    static public string[] getSchemeNames() {
        string[] names = new string[schemesByName.size()];
        schemesByName.keySet().toArray(names);
        return names;
    }
    
    static public string[] getSchemeOids() {
        string[] oids = new string[schemesByOid.size()];
        schemesByOid.keySet().toArray(oids);
        return oids;
    }

    
	public PBKDF2PrfScheme(string algName, string oid) {
        this.algName = algName;
        this.oid = oid;
    }

    public virtual string getAlgName() {
        return algName;
    }

    public virtual string getOid() {
        return oid;
    }

    public virtual void toString(java.lang.StringBuffer sb, string tab) {
        sb.append("[PBKDF2PrfScheme alg:" + algName + " oid:" + oid + "]");
    }

    public override string ToString() {
        var sb = new java.lang.StringBuffer();
        toString(sb, "");
        return sb.ToString();
    }
}
}
