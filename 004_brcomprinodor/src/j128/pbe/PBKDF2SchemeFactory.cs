/*
 * Keeps a static map from alias strings to PBKDF2Scheme objects, built as every registered PRF
 * scheme paired with every registered engine scheme. createSchemes takes a snapshot of both
 * registries when it runs, so schemes registered afterwards are not included. getScheme either
 * looks up an alias or builds a fresh pair from two OIDs, and getAliases lists aliases, optionally
 * filtered by engine type.
 */
using System.Threading;using System;using com.ms.vjsharp.lang;using com.ms.vjsharp.cor;namespace br.com.prinodor.j128.pbe{
public class PBKDF2SchemeFactory
{
    private static java.util.Map schemes;

    private static java.util.Map createSchemes() {
        var schemes = new java.util.HashMap();
        var prfSchemes = PBKDF2PrfScheme.getSchemes();
        var engineSchemes = PBKDF2EngineScheme.getSchemes();
        
        for (var i = 0; i < prfSchemes.Length; i++) {
            for (var j = 0; j < engineSchemes.Length; j++) {
                var scheme = new PBKDF2Scheme(prfSchemes[i], engineSchemes[j]);
                // With 2 PRFs and 3 engines this makes 6 entries, unless two pairs yield the same
                // alias and the later one replaces the earlier.
                schemes.put(scheme.getAlias(), scheme);
            }
        }
        return schemes;
    }

    static public PBKDF2Scheme getScheme(string alias) {
        return (PBKDF2Scheme) schemes.get(alias);
    }

    static public PBKDF2Scheme getScheme(string prfOid, string engineOid) {
        var prfScheme = PBKDF2PrfScheme.getSchemeByOid(prfOid);
        var engineScheme = PBKDF2EngineScheme.getSchemeByOid(engineOid);
        // Both OIDs must be registered; otherwise the method returns null instead of a scheme with
        // a missing half.
        if (prfScheme == null || engineScheme == null)
            return null;
        return new PBKDF2Scheme(prfScheme, engineScheme);
    }

    static public java.util.Set getAliases(int type) {
        var set = new java.util.HashSet();

        var iterator = schemes.values().iterator();
        while (iterator.hasNext()) {
            var scheme = (PBKDF2Scheme) iterator.next();
            if (scheme.getEngineScheme().getType() == type) {
                set.add(scheme.getAlias());
            }
        }
        // The type's own name is added alongside the combination aliases for that type.
        set.add(PBKDF2EngineScheme.typeName[type]);
        return set;
    }

    static public java.util.Set getAliases() {
        var set = new java.util.HashSet(schemes.keySet());
        set.add(PBKDF2EngineScheme.typeName[PBKDF2EngineScheme.TYPE_PBES2]);
        set.add(PBKDF2EngineScheme.typeName[PBKDF2EngineScheme.TYPE_PBMAC1]);
        return set;
    }
}
}
