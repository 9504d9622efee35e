using System.Security.Cryptography;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Possibles Cryptographic Services Provider
    /// </summary>
    public enum CryptProvider
    {
        /// <summary>
        /// Values are implicit, so Rijndael is zero and is the default.
        /// </summary>
        Rijndael,
        RC2,
        DES,
        TripleDES
    }
}
