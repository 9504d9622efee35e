/*
 * Holds two BigInteger values and an int as an AlgorithmParameterSpec; the fields are written only
 * by the constructors, and the getters return them unchanged.
 */
using c = com;
using j = java;
using System;
using vjcor = com.ms.vjsharp.cor;
using vjlang = com.ms.vjsharp.lang;
using int32 = System.Int32;

namespace javax.crypto.spec
{

[vjcor.JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
public class DHParameterSpec : j.security.spec.AlgorithmParameterSpec
{
    private br.com.prinodor.math.BigInteger p;
    private br.com.prinodor.math.BigInteger g;
    private int32        l;
    
    /// <summary>
    /// Delegates to the three-argument constructor with l set to 0.
    /// </summary>
    public DHParameterSpec(
        br.com.prinodor.math.BigInteger p,
        br.com.prinodor.math.BigInteger g) 
        : this(p, g, 0)
    {
    }
            
    public DHParameterSpec(
        br.com.prinodor.math.BigInteger p,
        br.com.prinodor.math.BigInteger g,
        int32        l)
    {
        this.p = p;
        this.g = g;
        // Any l at or below zero is stored as 0, so -5 becomes 0 while 160 stays 160.
        this.l = (l > 0) ? l : 0;
    }

    public virtual br.com.prinodor.math.BigInteger getP()
    {
        return p;
    }

    public virtual br.com.prinodor.math.BigInteger getG()
    {
        return g;
    }

    public virtual int32 getL()
    {
        return l;
    }
    
    [vjcor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [vjcor.JavaFlags(0x408004)]
    public virtual object MemberwiseClone()
    {
        // Runs ObjectImpl.clone on this and discards its result, then returns the shallow copy
        // from base.MemberwiseClone.
        vjlang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [vjcor.JavaFlags(0x408001)]
    public override System.String ToString()
    {
        // Uses the ObjectImpl string form rather than the default System.Object one.
        return vjlang.ObjectImpl.jloToString(this);
    }
}
}
