/*
 * Holds the three factories that PKCS10CertificationRequest draws on: a KeyFactoryFactory for
 * rebuilding the public key, one SignatureFactory for sign and one for verify. The constructor
 * starts all three from DefaultFactories constants, with both signature roles on the same default
 * instance. Each setter ignores null, so a field can only change to a non-null factory. Callers
 * swap providers by setting factories and passing this object to the request overloads that take
 * one.
 */
namespace br.com.prinodor.pkcs.pkcs10{


using DefaultFactories=br.com.prinodor.providerconf.DefaultFactories;
using KeyFactoryFactory=br.com.prinodor.providerconf.KeyFactoryFactory;
using SignatureFactory=br.com.prinodor.providerconf.SignatureFactory;

[global::com.ms.vjsharp.cor.JavaInterfaces(@"1;br/com/prinodor/providerconf/DefaultFactories;")]
public class PKCS10ProviderConfiguration : br.com.prinodor.providerconf.DefaultFactories{
    private br.com.prinodor.providerconf.KeyFactoryFactory pubKeyFactory;
    private br.com.prinodor.providerconf.SignatureFactory sigProtSignatureFactory;
    private br.com.prinodor.providerconf.SignatureFactory sigProtVerSignatureFactory;
    public virtual br.com.prinodor.providerconf.KeyFactoryFactory getPubKeyFactory()
    {
        return pubKeyFactory;
    }

    public virtual void setPubKeyFactory(br.com.prinodor.providerconf.KeyFactoryFactory factory)
    {
        // Null is ignored rather than stored, so passing null keeps the current factory instead of
        // restoring the default.
        if(factory != null)
            this.pubKeyFactory = factory;
    }

    public virtual br.com.prinodor.providerconf.SignatureFactory getSigProtSignatureFactory()
    {
        return sigProtSignatureFactory;
    }

    public virtual void setSigProtSignatureFactory(br.com.prinodor.providerconf.SignatureFactory factory)
    {
        // Read by sign to create the signing Signature.
        if(factory != null)
            this.sigProtSignatureFactory = factory;
    }

    public virtual br.com.prinodor.providerconf.SignatureFactory getSigProtVerSignatureFactory()
    {
        return sigProtVerSignatureFactory;
    }

    public virtual void setSigProtVerSignatureFactory(br.com.prinodor.providerconf.SignatureFactory factory)
    {
        // Read by verify to create the verifying Signature. The public key that verify checks
        // against still comes from a default configuration.
        if(factory != null)
            this.sigProtVerSignatureFactory = factory;
    }

    public PKCS10ProviderConfiguration()
    {
        this.pubKeyFactory = DefaultFactories.DEFAULT_KEY_FACTORY_FACTORY;
        this.sigProtSignatureFactory = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
        this.sigProtVerSignatureFactory = DefaultFactories.DEFAULT_SIGNATURE_FACTORY;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
    return base.MemberwiseClone();}
    [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
    public override string ToString()
    {return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
}}
