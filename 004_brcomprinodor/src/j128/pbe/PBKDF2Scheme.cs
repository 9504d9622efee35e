/*
 * Pairs a PRF scheme with an engine scheme, the unit that PBKDF2SchemeFactory registers under an
 * alias and that PBKDF2Parameters carries for PBKDF2ParamsFactory.
 */
using System.Threading;using System;using com.ms.vjsharp.lang;using com.ms.vjsharp.cor;namespace br.com.prinodor.j128.pbe{
public class PBKDF2Scheme {

    private PBKDF2PrfScheme prfScheme;
    private PBKDF2EngineScheme engineScheme;

    public PBKDF2Scheme(PBKDF2PrfScheme prfScheme, PBKDF2EngineScheme engineScheme) {
        this.prfScheme = prfScheme;
        this.engineScheme = engineScheme;
    }

    public virtual PBKDF2PrfScheme getPrfScheme() {
        return prfScheme;
    }

    public virtual PBKDF2EngineScheme getEngineScheme() {
        return engineScheme;
    }

    public virtual string getAlias() {
        // The alias is the type name, the PRF name, the word With and the engine name; for a PRF
        // named HMACwithSHA1 it reads typeName + "HMACwithSHA1With" + engine name, and
        // PBKDF2SchemeFactory keys its map by this string.
        return engineScheme.getTypeName() + prfScheme.getAlgName() + "With" + engineScheme.getAlgName();
    }

    public virtual void toString(java.lang.StringBuffer sb, string tab) {
        // Each nested level is indented one tab deeper than the tab passed in.
        sb.append("\n" + tab + "[PBKDF2Scheme\n");
        sb.append(tab + "\tprf scheme:");
        prfScheme.toString(sb, tab + "\t\t");
        sb.append("\n" + tab + "\tengine scheme:");
        engineScheme.toString(sb, tab + "\t\t");
        sb.append("\n" + tab + "]");
    }

    public override string ToString() {
        var sb = new java.lang.StringBuffer();
        toString(sb, "");
        return sb.ToString();
    }
}
}
