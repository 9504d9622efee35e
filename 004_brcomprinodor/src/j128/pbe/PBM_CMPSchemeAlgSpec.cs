/*
 * Keeps the values for one PBM_CMP variant: the factory registers it under its alias and under its
 * digest and MAC OIDs, and PBM_CMPScheme reads the algorithms and key size from it.
 */
using System.Threading;using System;using com.ms.vjsharp.lang;using com.ms.vjsharp.cor;namespace br.com.prinodor.j128.pbe{
/// <summary>
/// The MAC and digest pair that defines one PBM_CMP variant, with the MAC key size in bytes.
/// </summary>
public class PBM_CMPSchemeAlgSpec {

    private string macAlg;
    private string macOid;
    private string digestAlg;
    private string digestOid;
    /// <summary>
    /// PBM_CMPScheme passes this to CMPKDF.generateKey as the derived key length in bytes, such as
    /// 20 for HMAC-SHA1.
    /// </summary>
    private int keySize;

    /// <summary>
    /// The key size comes third, between the MAC OID and the digest name, unlike the field order.
    /// </summary>
    public PBM_CMPSchemeAlgSpec(string macAlg, string macOid, int keySize, string digestAlg, string digestOid) {
        this.macAlg = macAlg;
        this.macOid = macOid;
        this.digestAlg = digestAlg;
        this.digestOid = digestOid;
        this.keySize = keySize;
    }

    public virtual string getMacAlg() {
        return macAlg;
    }

    public virtual string getMacOid() {
        return macOid;
    }

    public virtual string getDigestAlg() {
        return digestAlg;
    }

    public virtual string getDigestOid() {
        return digestOid;
    }

    public virtual int getMacKeySize() {
        return keySize;
    }
    
    /// <summary>
    /// Each call builds a new one-element set, which PBM_CMPSchemeFactory.register walks.
    /// </summary>
    virtual public java.util.Set getAliases() {
        java.util.Set set = new java.util.HashSet();
        // Example: "PBM_CMPWithSHA1AndHMACwithSHA1".
        set.add(PBM_CMPScheme.PBM_CMP_ALG_PREFIX + "With" + digestAlg + "And" + macAlg);
        return set;
    }
}
}
