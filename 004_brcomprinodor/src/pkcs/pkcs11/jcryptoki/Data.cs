/*
 * Models a data storage object on a token, with accessors for application, type OID and value.
 * None of them reads or writes the token: getters return null or zero, and setters discard their
 * arguments.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class Data : StorageObject
    {               
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public Data(Token token, Handle handle) : 
                base(token, handle)
        {
        }
        
        public virtual string getApplication()
        {
            return null;
        }
        
        public virtual void  setApplication(string application)
        {
        }
        
        public virtual string getTypeOID()
        {
            return null;
        }
        
        public virtual void  setTypeOID(string typeOID)
        {
        }

        public virtual sbyte[] getValue()
        {
            return null;
        }

        public virtual int getValueLength()
        {
            return 0;
        }
        
        /// <summary>
        /// Returns 0 as the count of bytes copied and leaves buf untouched, whatever offset and len
        /// are.
        /// </summary>
        public virtual int getValue(sbyte[] buf, int offset, int len)
        {
            return 0;
        }
        
        /// <summary>
        /// The offset and len arguments are ignored along with value.
        /// </summary>
        public virtual void  setValue(sbyte[] value, int offset, int len)
        {
        }
    }
}
