/*
 * Describes a PKCS#11 key factory engine to the structured provider. It holds the engine's name
 * and aliases together with a KeyFactoryStrategy, reports the key-factory engine type, and names
 * PKCS11KeyFactorySpi as the class to instantiate. That SPI's no-argument constructor reads the
 * strategy back through getKeyFactoryStrategy. isActive makes the engine available only while the
 * provider last registered for this engine type has a token present.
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
/// <p>Description : PKCS#11 KeyFactory EngineInformation.
/// Associates a KeyFactory name with a PKCS11KeyFactorySpi.</p>
/// </summary>
[JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
public class PKCS11KeyFactoryEngineInfo:EngineInformation{
    
    private readonly EngineNameSpec nameSpec;
    
    private readonly KeyFactoryStrategy strategy;
    
    /// <summary>
    /// Passes a null alias array, so the name spec holds only the given name.
    /// </summary>
    public PKCS11KeyFactoryEngineInfo(String name, KeyFactoryStrategy strategy):this(name,(String[]) null, strategy){
    }
    
    public PKCS11KeyFactoryEngineInfo(String name, String[] aliases, KeyFactoryStrategy strategy){
        this.nameSpec =  new EngineNameSpec(name, aliases);
        this.strategy = strategy;
    }
    
    public  virtual _EngineType getEngineType(){
        return _EngineType.TYPE_KEY_FACTORY;
    }
    
    public  virtual EngineNameSpec getNameSpec(){
        return nameSpec;
    }
    
    public  virtual Class getEngineClass(){
        return Class.FromType(typeof(PKCS11KeyFactorySpi));
    }
    
    public  virtual bool isActive(){
        // The cast requires the last provider registered for the key-factory type to be a
        // PKCS11Provider; any other provider type makes it throw InvalidCastException.
        PKCS11Provider provider = (PKCS11Provider) StructuredProvider.getLastProvider(getEngineType());
        if (provider == null)
            return false;
        // No mechanism is checked here, unlike the key generator engine, so a present token is
        // enough to make the engine active.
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
    /// tabs; with tab "" the output begins "\n[PKCS11KeyFactoryEngineInfo\n\tnameSpec:".
    /// </summary>
    public  virtual void  toString(java.lang.StringBuffer sb, String tab){
        sb.append("\n" + tab + "[PKCS11KeyFactoryEngineInfo\n");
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
    /// Read by PKCS11KeyFactorySpi's no-argument constructor to obtain the algorithm-specific
    /// behaviour.
    /// </summary>
    public  virtual KeyFactoryStrategy getKeyFactoryStrategy(){
        return strategy;
    }
    [JavaFlags(4227076)]public virtual object MemberwiseClone(){
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
}
}
