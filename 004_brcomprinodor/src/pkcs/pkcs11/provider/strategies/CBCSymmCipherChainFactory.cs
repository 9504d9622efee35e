/*:::::: PLATFORM: Web Client VJSharp                                                              */

#pragma warning disable 0108, 0162, 0626

using System ;

using com.ms.vjsharp.lang ;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
    /// <summary>
    /// Abstract base for symmetric chain factories that need an initialisation vector. It leaves
    /// the three createChain overloads to subclasses: one takes no parameters, one an
    /// AlgorithmParameterSpec and one AlgorithmParameters. It also gives them extractIV, which
    /// pulls the IV out of a spec through the inherited paramsTranslator. Its constructor only
    /// forwards the chain parameters, block size calculator and translator to
    /// SymmetricCipherChainFactory, and toString prints those same three inherited fields.
    /// </summary>
    public abstract class CBCSymmCipherChainFactory : SymmetricCipherChainFactory
    {
        /// <summary>
        /// Each subclass overload builds the cipher chain that feeds endConsumer and reports
        /// failure as ChainFactoryException, the same type extractIV raises.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        public abstract override CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.SecureRandom secureRandom);

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        public abstract override CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.spec.AlgorithmParameterSpec paramSpec, java.security.SecureRandom secureRandom);

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        public abstract override CipherChainFactoryResult createChain(TokenContext context, br.com.prinodor.pkcs.pkcs11.provider.buffer.DataConsumer endConsumer, int mode, Handle key, int keyType, java.security.AlgorithmParameters @params, java.security.SecureRandom secureRandom);

        /// <summary>
        /// The base constructor takes the translator before the block size calculator, so its
        /// argument order differs from this constructor's own; keep that mapping if either
        /// signature changes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public CBCSymmCipherChainFactory(SymmetricCipherChainParams chainParams, BlockSizeCalculator blockSizeCalculator, ParamsTranslator paramsTranslator)
            : base(chainParams, paramsTranslator, blockSizeCalculator)
        {
        }

        /// <summary>
        /// Lets a subclass read the IV from a spec without handling translator errors itself: a
        /// ParamsTranslatorException is rethrown as ChainFactoryException with the original as its
        /// cause.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/provider/ChainFactoryException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual br.com.prinodor.pkcs.pkcs11.provider.buffer.ByteBufferRef extractIV(java.security.spec.AlgorithmParameterSpec paramSpec)
        {
            try
            {
                return paramsTranslator.extractIV(paramSpec);
            }
            catch (ParamsTranslatorException e)
            {
                throw new ChainFactoryException("Error retrieving IV vector", (java.lang.Exception)e);
            }
        }

        /// <summary>
        /// Appends a multi-line description for nested dumps. Every line begins with a newline and
        /// the caller's tab prefix, fields get one extra tab, and a bracket on its own line closes
        /// the block.
        /// </summary>
        public override void toString(java.lang.StringBuffer sb, string tab)
        {
            string className = global::com.ms.vjsharp.lang.ObjectImpl.getClass((object)this).getName();
            // Keeps only the simple class name. For a.b.MyChainFactory the last '.' is at 3, so
            // the text from 4 on is kept; with no dot (-1) or a dot at 0 the full name stays.
            int dotIndex = global::com.ms.vjsharp.lang.StringImpl.lastIndexOf(className, (int)(char)46);
            if (dotIndex > 0)
                className = global::com.ms.vjsharp.lang.StringImpl.substring(className, dotIndex + 1);
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[").ToString()).append(className).ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tchainParams:").ToString()).append((object)chainParams).ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tblockSizeCalculator:").ToString()).append((object)blockSizeCalculator).ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("\tparamsTranslator:").ToString()).append((object)paramsTranslator).ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
        }
    }
}
