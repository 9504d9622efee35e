using System.Runtime.CompilerServices;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    // Namespace: br.com.prinodor.pkix.ocsp.asn1
    public class OCSPConstants
    {
        public OCSPConstants()
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // The runtime clone check runs first, so CloneNotSupportedException can be raised
            // before the copy is made.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
