/*
 * Holds one replaceable message-digest factory behind a getter and setter. Each new instance
 * starts with the shared DEFAULT_MESSAGE_DIGEST_FACTORY from DefaultFactories. The static
 * REFERENCE instance is built once when the type initializes, so a setter call on REFERENCE is
 * seen by every caller that reads it.
 */
using System.Runtime.CompilerServices;

namespace br.com.prinodor.pkix.ess
{
    // Namespace: br.com.prinodor.pkix.ess
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/providerconf/DefaultFactories;")]
    public class ESSProviderConfiguration : br.com.prinodor.providerconf.DefaultFactories 
    {
        /// <summary>
        /// Current factory; replaced only through the setter after construction.
        /// </summary>
        private br.com.prinodor.providerconf.MessageDigestFactory certHashMessageDigestFactory;
        public static readonly br.com.prinodor.pkix.ess.ESSProviderConfiguration REFERENCE = new br.com.prinodor.pkix.ess.ESSProviderConfiguration();
        
        public ESSProviderConfiguration()
        {
            // Starts every instance on the shared default factory, so the getter returns a usable
            // factory before any setter call.
            this.certHashMessageDigestFactory = br.com.prinodor.providerconf.DefaultFactories.DEFAULT_MESSAGE_DIGEST_FACTORY;
        }
        
        public virtual br.com.prinodor.providerconf.MessageDigestFactory getCertHashMessageDigestFactory()
        {
            return this.certHashMessageDigestFactory;
        }
        
        public virtual void setCertHashMessageDigestFactory(br.com.prinodor.providerconf.MessageDigestFactory aCertHashMessageDigestFactory)
        {
            // Stores the argument as given; the getter returns this same reference.
            this.certHashMessageDigestFactory = aCertHashMessageDigestFactory;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // Returns a shallow copy, so the copy shares the same factory reference.
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Text comes from ObjectImpl.jloToString rather than from the factory field.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
