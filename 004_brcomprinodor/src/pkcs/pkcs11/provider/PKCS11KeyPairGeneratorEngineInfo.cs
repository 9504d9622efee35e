/*
 * Describes a PKCS#11 key-pair generator engine to the structured provider. It holds the name,
 * aliases and KeyPairGeneratorStrategy, reports the key-pair-generator engine type, and names
 * PKCS11KeyPairGeneratorSpi as the class to instantiate. The strategy is handed out through
 * getKeyPairGeneratorStrategy. isActive requires only that the provider last registered for this
 * type has a token present.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.pkcs.pkcs11.provider{
using EngineInformation = br.com.prinodor.j128.provider.EngineInformation;
using EngineNameSpec = br.com.prinodor.j128.provider.EngineNameSpec;
using StructuredProvider = br.com.prinodor.j128.provider.StructuredProvider;
using ValueChangeListener = br.com.prinodor.j128.provider.ValueChangeListener;
using _EngineType = br.com.prinodor.jca.EngineType;
using Class = java.lang.Class;
/// <summary> 
/// <p>Description : PKCS#11 KeyPairGenerator EngineInformation.
/// Associates a KeyPairGenerator name with a PKCS11KeyPairGeneratorSpi.
/// </p>
/// </summary>
[JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
public class PKCS11KeyPairGeneratorEngineInfo:EngineInformation{
    private readonly EngineNameSpec nameSpec;
    private readonly KeyPairGeneratorStrategy strategy;
    /// <summary>
    /// Passes a null alias array, so the name spec holds only the given name.
    /// </summary>
    public PKCS11KeyPairGeneratorEngineInfo(String name, KeyPairGeneratorStrategy strategy):this(name,(String[]) null, strategy){
    }
    public PKCS11KeyPairGeneratorEngineInfo(String name, String[] aliases, KeyPairGeneratorStrategy strategy){
        this.nameSpec =  new EngineNameSpec(name, aliases);
        this.strategy = strategy;
    }
    public  virtual _EngineType getEngineType(){
        return _EngineType.TYPE_KEY_PAIR_GEN;
    }
    public  virtual EngineNameSpec getNameSpec(){
        return nameSpec;
    }
    public  virtual Class getEngineClass(){
        return Class.FromType(typeof(PKCS11KeyPairGeneratorSpi));
    }
    public  virtual bool isActive(){
        // The cast requires the last provider registered for the key-pair-generator type to be a
        // PKCS11Provider; any other type makes it throw.
        PKCS11Provider provider = (PKCS11Provider) StructuredProvider.getLastProvider(getEngineType());
        if (provider == null)
            return false;
        // Unlike the secret-key generator engine, no mechanism support is checked: a present token
        // is enough.
        if (!provider.getTokenContext().isPresent())
            return false;
        return true;
    }
    /// <summary>
    /// Both listener methods are empty: no listener is stored and none is ever notified.
    /// </summary>
    public  virtual void  addValueChangeListener(ValueChangeListener listener){
    }
    public  virtual void  removeValueChangeListener(ValueChangeListener listener){
    }
    /// <summary>
    /// Appends a bracketed dump and indents the nested nameSpec and strategy dumps by two more
    /// tabs; with tab "" the output begins "\n[PKCS11KeyPairGeneratorEngineInfo\n\tnameSpec:".
    /// </summary>
    public  virtual void  toString(java.lang.StringBuffer sb, String tab){
        sb.append("\n" + tab + "[PKCS11KeyPairGeneratorEngineInfo\n");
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
    /// Gives access to the algorithm-specific key-pair generation behaviour associated with this
    /// engine name.
    /// </summary>
    public  virtual KeyPairGeneratorStrategy getKeyPairGeneratorStrategy(){
        return strategy;
    }
    [JavaFlags(4227076)]public virtual object MemberwiseClone(){
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
}
}
