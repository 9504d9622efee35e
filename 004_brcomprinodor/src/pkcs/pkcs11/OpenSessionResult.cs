/*
 * Pairs a SessionHandle with a ReturnValue; both are fixed at construction and read back through
 * getters.
 */
using com.ms.vjsharp.lang;
using java.io;

namespace br.com.prinodor.pkcs.pkcs11
{
     public class OpenSessionResult : Serializable
     {
         private SessionHandle handle;
         private ReturnValue   result;

         public OpenSessionResult(SessionHandle handle, ReturnValue result)
         {
             this.handle = handle;
             this.result = result;
         }
         public override string ToString() 
         {
             // Either part may be null. The casts to object let ?? substitute the text null, as in
             // [OpenSessionResult handle:null result:null].
             return "[OpenSessionResult handle:" + ((object) handle ?? "null") + " result:" + ((object) result ?? "null") + "]";
         }
         public virtual SessionHandle getHandle() 
         {
             return handle;
         }
         public virtual ReturnValue getResult() 
         {
             return result;
         }
         public new virtual object MemberwiseClone()
         {
             ObjectImpl.clone(this);
             return base.MemberwiseClone();
         }
     }
}
