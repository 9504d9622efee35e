/*
 * Defines a class with no fields whose instances are the template arguments of KeyOperation's
 * methods; besides an empty constructor it only offers clone and string helpers that delegate to
 * ObjectImpl and base MemberwiseClone.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using java.lang;
    public class CryptokiKeyTemplate {
        public CryptokiKeyTemplate() {
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
