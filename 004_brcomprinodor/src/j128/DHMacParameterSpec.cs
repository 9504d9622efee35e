using com.ms.vjsharp.cor;
using java.lang;
using java.security;
using java.security.spec;
using System;

namespace br.com.prinodor.j128
{
    /// <summary>
    /// Marks the type as implementing java.lang.Cloneable for the J# runtime, alongside
    /// System.ICloneable.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Cloneable;")]
    public class DHMacParameterSpec : AbstractComposedMacAlgorithmParameterSpec
                           , System.ICloneable
    {
        /// <summary>
        /// Registered spec classes by "digest name/mac name".
        /// </summary>
        private static readonly java.util.HashMap specMap = new java.util.HashMap();

        /// <summary>
        /// Custom macs don't need to call this.
        /// </summary> 
        /// <param name="digestName">
        /// Ex.: SHA-1, MD-5, etc.
        /// </param>
        /// <param name="macAlgName">
        /// Ex.: DiffieHellmanHmacSHA1, etc.
        /// </param>
        /// <param name="c">
        /// classe derivada de DHMacParameter.
        /// </param>
        public static void register(System.String digestName, System.String macAlgName, java.lang.Class c)
        {
            // Registering the same digest and MAC pair again replaces the class stored before, so
            // the last registration wins.
            specMap.put(digestName + "/" + macAlgName, c);
        }

        /// <summary>
        /// Custom macs should call this
        /// </summary> 
        /// <param name="digestName">
        /// Ex.: SHA-1, MD-5, etc.
        /// </param>
        /// <param name="macAlgName">
        /// Ex.: DiffieHellmanHmacSHA1, etc.
        /// </param>
        /// <param name="c">Classe que extende {@link br.com.prinodor.j128.DHMacParameterSpec DHMacParameterSpec} 
        /// </param>
        /// <param name="macSpecClass">Classe que extende {@link javax.crypto.spec.DHParameterSpec DHParameterSpec} 
        /// </param>
        public static void registerWithSpec(System.String digestName, System.String macAlgName, java.lang.Class c, java.lang.Class macSpecClass)
        {
            specMap.put(digestName + "/" + macAlgName, c);

            // The MAC spec class is keyed by the MAC name alone, so one MAC algorithm shares a
            // single spec class across every digest.
            registerMacSpec(macAlgName, macSpecClass);
        }

        /// <summary> 
        /// Default constructor for reflection.</summary>
        public DHMacParameterSpec()
        {
        }

        public DHMacParameterSpec(System.String messageDigestAlgorithm, System.String macAlgorithm):base(messageDigestAlgorithm, macAlgorithm)
        {
        }

        public DHMacParameterSpec(System.String messageDigestAlgorithm, System.String macAlgorithm, AlgorithmParameterSpec macAlgorithmParameterSpec):base(messageDigestAlgorithm, macAlgorithm, macAlgorithmParameterSpec)
        {
        }

        /// <summary>
        /// Return specfic AlgorithmParameterSpec based on given &lt;message digest
        /// algorithm name&gt;/&lt;mac algorithm name&gt;
        /// </summary> 
        /// <returns>
        ///  A derived class of DHMacParameterSpec
        ///  
        /// </returns>
        /// <throws>java.security.NoSuchAlgorithmException </throws>
        [JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
        public override AbstractComposedMacAlgorithmParameterSpec getSpec()
        {
            // The lookup key joins digest and MAC names with "/", exactly as register and
            // registerWithSpec build it; "SHA-1" with "DiffieHellmanHmacSHA1" gives
            // "SHA-1/DiffieHellmanHmacSHA1". Both names must match the registered ones character
            // for character.
            System.String dadosMACCache = getMessageDigestAlgorithm() + "/" + getMacAlgorithm();
            java.lang.Class c = (java.lang.Class)specMap.get(dadosMACCache);

            if (c == null)
                throw new java.security.NoSuchAlgorithmException("Spec for " + dadosMACCache + " is not " + "present on map");

            DHMacParameterSpec spec;

            try
            {
                // newInstance needs a public constructor that takes no arguments, which is why the
                // registered class must keep one; without it, instantiation fails and is reported
                // as NoSuchAlgorithmException.
                spec = (DHMacParameterSpec)c.newInstance();
            }
            catch (java.lang.InstantiationException e)
            {
                throw new java.security.NoSuchAlgorithmException("Could not instantiate real spec class:" + c.getName() + " msg:" + e.getMessage());
            }
            catch (java.lang.IllegalAccessException e)
            {
                throw new java.security.NoSuchAlgorithmException("Could not instantiate real spec class:" + c.getName() + " msg:" + e.getMessage());
            }

            // The MAC parameter spec is passed on only when one was given, so a spec built with
            // the two-argument constructor produces a copy without one.
            if (getMacAlgorithmParameterSpec() != null)
                spec.init(getMessageDigestAlgorithm(), getMacAlgorithm(), getMacAlgorithmParameterSpec());
            else
                spec.init(getMessageDigestAlgorithm(), getMacAlgorithm());

            return spec;
        }

        /// <summary> This methods must be overridden by extender classes. Should return the SecretKey
        /// size in bits.
        /// </summary>
        /// <returns>
        /// this SecretKey size in bits
        /// </returns>
        public override int getKeySize()
        {
            // The base class only dispatches through getSpec; a registered subclass that does not
            // override this fails only when the key size is asked for, not at registration.
            throw new java.lang.RuntimeException("This method should be overriden");
        }

        /// <summary> This methods must be overridden by extender classes. Should return
        /// the SecretKey algorithm name as defined on the Java Security Specification.
        /// </summary> 
        /// <returns>
        /// the SecretKey algorithm name.
        /// </returns>
        public override System.String getAlgorithm()
        {
            throw new java.lang.RuntimeException("This method should be overriden");
        }

        /// <summary> This methods must be overridden by extender classes. Should return
        /// the message digest OID as defined on the RFC2409.
        /// </summary> 
        public override System.String getMessageDigestOid()
        {
            throw new java.lang.RuntimeException("This method should be overriden");
        }

        /// <summary>
        /// This methods must be overridden by extender classes. Should return
        /// the MAC OID as defined on the RFC2409.
        /// </summary> 
        /// <returns> 
        /// MAC OID
        /// </returns>
        public override System.String getMacOid()
        {
            throw new java.lang.RuntimeException("This method should be overriden");
        }

        /// <summary>
        /// This clone uses getSpec, so do not even try to implement custom MACs
        /// without implementing a clone with super.clone();
        /// </summary> 
        /// <returns> 
        /// clone of this instance.
        /// </returns>
        public override System.Object MemberwiseClone()
        {
            try
            {
                // Cloning goes through getSpec, so the copy is a fresh instance of the registered
                // class holding the same names and parameter spec. It is not a field copy, and
                // cloning fails for any pair that was never registered.
                return getSpec();
            }
            catch (java.security.NoSuchAlgorithmException e)
            {
                // Cloning cannot throw a checked exception here, so a missing or uninstantiable
                // spec class is reported as an unchecked RuntimeException.
                throw new java.lang.RuntimeException("Error while clonnig spec :" + e.getMessage());
            }
        }
    }
}
