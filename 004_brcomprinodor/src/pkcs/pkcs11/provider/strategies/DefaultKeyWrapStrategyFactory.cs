/*:::::: PLATFORM: Web Client VJSharp                                                              */

#pragma warning disable 0108, 0162, 0626

using System ;

using com.ms.vjsharp.lang ;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    /// <summary>
    /// Builds DefaultKeyWrapStrategy instances for one fixed mechanism, turning caller parameters
    /// into the template and parameter bytes the strategy needs. AlgorithmParameters are first
    /// converted to a spec through the ParamsTranslator and then follow the spec path. A
    /// KeyUnwrapSpec is split into its key template and inner cipher spec, and the cipher spec is
    /// translated to bytes. Translator failures surface as KeyWrapStrategyFactoryException.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactory;")]
    public class DefaultKeyWrapStrategyFactory : KeyWrapStrategyFactory
    {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Priority.getCategory(typeof(DefaultKeyWrapStrategyFactory));
        /// <summary>
        /// Converts specs to mechanism parameter bytes and AlgorithmParameters to specs; fixed at
        /// construction.
        /// </summary>
        private readonly ParamsTranslator paramsTranslator;
        private readonly MechanismType mechanism;

        public DefaultKeyWrapStrategyFactory(MechanismType mechanism, ParamsTranslator paramsTranslator)
            : base()
        {
            this.mechanism = mechanism;
            this.paramsTranslator = paramsTranslator;
        }

        /// <summary>
        /// Without an explicit translator, a NullParamsTranslator handles both conversions.
        /// </summary>
        public DefaultKeyWrapStrategyFactory(MechanismType mechanism)
            : base()
        {
            this.mechanism = mechanism;
            this.paramsTranslator = (ParamsTranslator)new NullParamsTranslator();
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
        public virtual KeyWrapStrategy createKeyWrapStrategy(TokenContext context, Handle key)
        {
            cat.info((object)"createKeyWrap(TokenContext,Handle)");
            return new DefaultKeyWrapStrategy(context, mechanism, key);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
        public virtual KeyWrapStrategy createKeyWrapStrategy(TokenContext context, Handle key, java.security.spec.AlgorithmParameterSpec @params)
        {
            DefaultKeyWrapStrategyFactory self = this;
            cat.info((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("createKeyWrap(TokenContext,Handle,spec:").append((object)@params).ToString()).append(")").ToString());
            // Arguments are evaluated left to right: first the template is taken from the spec,
            // then the inner cipher spec is extracted and translated. For a plain spec the
            // template is null, so the strategy falls back to its default, and the spec itself is
            // translated.
            return new DefaultKeyWrapStrategy(context, mechanism, key, self.extractTemplate(@params), self.translateSpec(context, self.extractSpec(@params)));
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
        public virtual KeyWrapStrategy createKeyWrapStrategy(TokenContext context, Handle key, java.security.AlgorithmParameters @params)
        {
            DefaultKeyWrapStrategyFactory self = this;
            cat.info((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("createKeyWrap(TokenContext,Handle,parmas:").append((object)@params).ToString()).append(")").ToString());
            // Converting first and then delegating to the spec overload means both paths share the
            // KeyUnwrapSpec handling.
            return createKeyWrapStrategy(context, key, self.paramsToSpec(@params));
        }

        /// <summary>
        /// A null spec, or any spec other than KeyUnwrapSpec, yields null, which
        /// DefaultKeyWrapStrategy replaces with its blank template.
        /// </summary>
        private TemplateAttributeMap extractTemplate(java.security.spec.AlgorithmParameterSpec spec)
        {
            if ((object)spec is KeyUnwrapSpec)
                return ((KeyUnwrapSpec)(object)spec).getKeyTemplate();
            else
                return null;
        }

        /// <summary>
        /// Only a KeyUnwrapSpec is reduced to its cipher spec; other specs, and null, are returned
        /// as they are and handed to the translator.
        /// </summary>
        private java.security.spec.AlgorithmParameterSpec extractSpec(java.security.spec.AlgorithmParameterSpec spec)
        {
            if ((object)spec is KeyUnwrapSpec)
                return ((KeyUnwrapSpec)(object)spec).getCipherSpec();
            else
                return spec;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
        private sbyte[] translateSpec(TokenContext context, java.security.spec.AlgorithmParameterSpec spec)
        {
            try
            {
                return paramsTranslator.translate(spec);
            }
            catch (ParamsTranslatorException e)
            {
                throw new KeyWrapStrategyFactoryException("Error converting algorithm parameter spec to byte array", (java.lang.Exception)e);
            }
        }

        /// <summary>
        /// Same error handling as translateSpec, for the AlgorithmParameters-to-spec direction.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/KeyWrapStrategyFactoryException;")]
        private java.security.spec.AlgorithmParameterSpec paramsToSpec(java.security.AlgorithmParameters @params)
        {
            try
            {
                return paramsTranslator.translateToSpec(@params);
            }
            catch (ParamsTranslatorException e)
            {
                throw new KeyWrapStrategyFactoryException("Error converting AlgorithmParameters to AlgorithmParameterSpec", (java.lang.Exception)e);
            }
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
            // Java-style default string from the runtime helper.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }
}
