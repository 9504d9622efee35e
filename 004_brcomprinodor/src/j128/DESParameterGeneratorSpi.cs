using com.ms.vjsharp.cor;
using br.com.prinodor.jca;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using javax.crypto.spec;
using System.Security;
using System.Security.Cryptography;
using java.security;

namespace br.com.prinodor.j128 {
    /// <summary>
    /// Implements the methods needed by DES to generate initialization vectors
    /// </summary>
    public class DESParameterGeneratorSpi : IVParameterGeneratorSpi {

        /// <summary>
        /// Initialization method
        /// </summary>
        [JavaFlags(0x4)]
        public override void init()
        {
            // Only the algorithm name is set here. Everything else comes from
            // IVParameterGeneratorSpi, which owns the alg field.
            this.alg = "DES";
        }
    }
}
