/*
 * Uses the raw encoded bytes of the given key as the composed MAC base key and ignores the spec
 * argument.
 */
namespace br.com.prinodor.j128 {
    
    
    public class DHMacSpi : AbstractComposedMacSpi {
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override sbyte[] computeBaseKey(AbstractComposedMacAlgorithmParameterSpec _spec, java.security.Key key) {
            return key.getEncoded();
        }
    }
}
