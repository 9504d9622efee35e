using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.j128.pbe
{
    /// <summary> Implements a fixed-size key size calculator. This can be encountered
    /// in usual encryption procedures, where the key size is independent
    /// of the algorithm parameters. It is the typical case of standard symmetric
    /// encryption ciphers like DES, TripleDES, etc.
    /// The default  way of determining the key size for standard pbe ciphers is
    /// to use one of these calculators initialized with the standard
    /// key size.
    /// </summary>

    [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBKDF2KeySizeCalculator;")]
    public class PBKDF2FixedKeySizeCalculator : PBKDF2KeySizeCalculator
    {
        /// <summary>
        /// This is the size in bytes and is returned unchanged for every spec.
        /// </summary>
        private int keySize;

        public PBKDF2FixedKeySizeCalculator(int keySize)
        {
            this.keySize = keySize;
        }

        /// <summary>
        /// engineSpec is ignored and may be null.
        /// </summary>
        public virtual int getKeySize(java.security.spec.AlgorithmParameterSpec engineSpec)
        {
            return keySize;
        }

        public virtual void toString(java.lang.StringBuffer sb, System.String tab)
        {
            // Prints on a single line and ignores tab, unlike the nested block of the scheme.
            sb.append(new java.lang.StringBuffer().append("[Fixed size key:").append(keySize).append("]").ToString());
        }
    }
}
