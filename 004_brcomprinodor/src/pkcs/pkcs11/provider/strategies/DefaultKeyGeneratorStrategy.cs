/*:::::: PLATFORM: Web Client VJSharp                                                              */

#pragma warning disable 0108, 0162, 0626


using com.ms.vjsharp.lang ;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    /// <summary>
    /// Generic key generation strategy that pairs an algorithm name with a mechanism. When asked
    /// for parameters, it only records the requested key size in the key template. It produces no
    /// mechanism parameter bytes and refuses every AlgorithmParameterSpec.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/strategies/KeyGeneratorStrategy;")]
    public class DefaultKeyGeneratorStrategy : KeyGeneratorStrategy
    {
        private readonly MechanismType mec;

        private readonly string alg;

        /// <summary>
        /// When true, createParams leaves the key length out of the template.
        /// </summary>
        private readonly bool ignoreSize;

        /// <summary>
        /// Defaults ignoreSize to false, so the key size is written into the template.
        /// </summary>
        public DefaultKeyGeneratorStrategy(string alg, MechanismType mec)
            : this(alg, mec, false)
        {
        }

        public DefaultKeyGeneratorStrategy(string alg, MechanismType mec, bool ignoreSize)
            : base()
        {
            this.alg = alg;
            this.mec = mec;
            this.ignoreSize = ignoreSize;
        }

        public virtual MechanismType getMechanism()
        {
            return mec;
        }

        public virtual string getAlgorithm()
        {
            return alg;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
        public virtual sbyte[] createParams(int keySize, TemplateAttributeMap map, CryptokiFunctions func)
        {
            // For keySize 128 this adds VALUE_LEN as a java.lang.Long of 128; the size is passed
            // through unchecked.
            if (!ignoreSize)
                map.addAttribute(AttributeType.VALUE_LEN, (object)new java.lang.Long((long)keySize));
            // The template map is changed in place, and null is returned in place of parameter
            // bytes.
            return (sbyte[])null;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
        public virtual sbyte[] createParams(java.security.spec.AlgorithmParameterSpec spec, TemplateAttributeMap map, CryptokiFunctions func)
        {
            // Rejects every spec, including null, so this strategy can only be driven by a key
            // size.
            throw new java.security.InvalidAlgorithmParameterException("No AlgorithmParameterSpec supported");
        }

        public virtual void toString(java.lang.StringBuffer sb, string tab)
        {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("[DefaultKeyGeneratorStrategy alg:").append(alg).ToString()).append(" mechanism:").ToString()).append((object)mec).ToString()).append("]").ToString());
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Java-style default string from the runtime helper, separate from the
            // toString(StringBuffer, string) output above.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }
}
