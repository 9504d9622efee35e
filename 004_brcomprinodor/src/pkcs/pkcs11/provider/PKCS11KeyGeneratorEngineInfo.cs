/*
 * Describes a PKCS#11 secret-key generator engine to the structured provider. It holds the name,
 * aliases and KeyGeneratorStrategy, reports the key-generator engine type, and names
 * PKCS11KeyGeneratorSpi as the class to instantiate; that SPI reads the strategy back through
 * getKeyGeneratorStrategy. isActive requires both a present token and support for the strategy's
 * generation mechanism.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.pkcs.pkcs11.provider{
using EngineInformation = br.com.prinodor.j128.provider.EngineInformation;
using EngineNameSpec = br.com.prinodor.j128.provider.EngineNameSpec;
using KeyGeneratorStrategy = br.com.prinodor.pkcs.pkcs11.provider.strategies.KeyGeneratorStrategy;
using StructuredProvider = br.com.prinodor.j128.provider.StructuredProvider;
using ValueChangeListener = br.com.prinodor.j128.provider.ValueChangeListener;
using _EngineType = br.com.prinodor.jca.EngineType;
using Class = java.lang.Class;
/// <summary> 
/// <p>The EngineInformqtion for PKCS#11 KeyGenerator SPI.
/// </p>
/// </summary>
[JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
public class PKCS11KeyGeneratorEngineInfo:EngineInformation{
    /// <summary> The engine name space.</summary>
    private readonly EngineNameSpec nameSpec;
    /// <summary> The PKCS#11 Key Generator strategy.</summary>
    private readonly KeyGeneratorStrategy strategy;
    /// <summary> Constructor</summary> 
    /// <param name="name">name of the engine</param>
    /// <param name="strategy"> the PKCS#11 Key Generator strategy</param>
    public PKCS11KeyGeneratorEngineInfo(String name, KeyGeneratorStrategy strategy):this(name,(String[]) null, strategy){
    }
    /// <summary>
    /// Aliases may be null, as the shorter constructor passes; the name spec then holds only the
    /// name.
    /// </summary>
    public PKCS11KeyGeneratorEngineInfo(String name, String[] aliases, KeyGeneratorStrategy strategy){
        this.nameSpec =  new EngineNameSpec(name, aliases);
        this.strategy = strategy;
    }
    public  virtual _EngineType getEngineType(){
        return _EngineType.TYPE_KEY_GEN;
    }
    public  virtual EngineNameSpec getNameSpec(){
        return nameSpec;
    }
    public  virtual Class getEngineClass(){
        return Class.FromType(typeof(PKCS11KeyGeneratorSpi));
    }
    public  virtual bool isActive(){
        // The cast requires the last provider registered for the key-generator type to be a
        // PKCS11Provider; any other type makes it throw.
        PKCS11Provider provider = (PKCS11Provider) StructuredProvider.getLastProvider(getEngineType());
        if (provider == null)
            return false;
        // Without a present token the mechanism check below is never reached.
        if (!provider.getTokenContext().isPresent())
            return false;
        // The engine is active only when the token context lists the strategy's mechanism. A token
        // that is present but cannot run that mechanism leaves the engine inactive, so several
        // generator engines can share one token and expose only what it supports.
        if (provider.getTokenContext().hasMechanism(strategy.getMechanism()))
            return true;
        else return false;
    }
    /// <summary>
    /// Both listener methods are empty: no listener is stored and none is ever notified.
    /// </summary>
    public  virtual void  addValueChangeListener(ValueChangeListener listener){
    }
    public  virtual void  removeValueChangeListener(ValueChangeListener listener){
    }
    /// <summary>
    /// Appends a bracketed dump and indents the nested nameSpec and strategy dumps by two more tabs
    /// than the given tab.
    /// </summary>
    public  virtual void  toString(java.lang.StringBuffer sb, String tab){
        sb.append("\n" + tab + "[PKCS11KeyGeneratorEngineInfo\n");
        sb.append(tab + "\tnameSpec:");
        nameSpec.toString(sb, tab + "\t\t");
        sb.append("\n" + tab + "\tstrategy:");
        strategy.toString(sb, tab + "\t\t");
        sb.append("\n" + tab + "]");
    }
    
    public override String ToString(){
        java.lang.StringBuffer sb =  new java.lang.StringBuffer();
        toString(sb, "");
        return sb.ToString();
    }
    
    /// <summary>
    /// Read by PKCS11KeyGeneratorSpi's no-argument constructor; the same strategy also supplies the
    /// mechanism checked in isActive.
    /// </summary>
    public  virtual KeyGeneratorStrategy getKeyGeneratorStrategy(){
        return strategy;
    }
    [JavaFlags(4227076)]public virtual object MemberwiseClone(){
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
}
}
