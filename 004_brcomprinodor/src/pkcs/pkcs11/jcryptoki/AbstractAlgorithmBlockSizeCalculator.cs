/*
 * A default block-size calculator that refuses every query. Each getBlockSize overload, one per
 * key object kind (private, public, secret), throws CryptokiException instead of returning a size.
 * Subclasses override the overloads and mechanism types they can size and fall back to this
 * refusal for the rest. The overload is chosen at compile time from the declared type of the key
 * argument.
 */
using vjcor=com.ms.vjsharp.lang;
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki{


using __CryptokiException=br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException;
using __IOException=java.io.IOException;
using __RuntimeException=java.lang.RuntimeException;

[global::com.ms.vjsharp.cor.JavaInterfaces(@"1;br/com/prinodor/pkcs/pkcs11/jcryptoki/AlgorithmBlockSizeCalculator;")]
public class AbstractAlgorithmBlockSizeCalculator : br.com.prinodor.pkcs.pkcs11.jcryptoki.AlgorithmBlockSizeCalculator{
    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
    public virtual int getBlockSize(br.com.prinodor.pkcs.pkcs11.MechanismType type, br.com.prinodor.pkcs.pkcs11.jcryptoki.PrivateKeyObject privateKey)
    {
        // The message starts with the runtime class name, so a refusal from a subclass names that
        // subclass. The name is followed by the mechanism type's string form and the key kind. For
        // example, a subclass MyCalculator asked about a private key reports "MyCalculator: Cannot
        // calculate block size for type=..., private key".
        throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException(vjcor.ObjectImpl.getClass(this).getName()+@": Cannot calculate block size for type="+type+@", "+@"private key");
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
    public virtual int getBlockSize(br.com.prinodor.pkcs.pkcs11.MechanismType type, br.com.prinodor.pkcs.pkcs11.jcryptoki.PublicKeyObject publicKeyObject)
    {
        throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException(vjcor.ObjectImpl.getClass(this).getName()+@": Cannot calculate block size for type="+type+@", "+@"public key");
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
    public virtual int getBlockSize(br.com.prinodor.pkcs.pkcs11.MechanismType type, br.com.prinodor.pkcs.pkcs11.jcryptoki.SecretKeyObject secretKeyObject)
    {
        throw new br.com.prinodor.pkcs.pkcs11.jcryptoki.CryptokiException(vjcor.ObjectImpl.getClass(this).getName()+@": Cannot calculate block size for type="+type+@", "+@"secret key");
    }

    public AbstractAlgorithmBlockSizeCalculator()
    {
    }

    [global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
    [global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {
        vjcor.ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }

    [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
    public override string ToString()
    {
        return vjcor.ObjectImpl.jloToString(this);
    }

}

}
