/*
 * Models a data storage object on a token whose application, type OID and value are read from and
 * written to token attributes through the StorageObject helpers. Each getter fetches one attribute
 * by AttributeType and each setter writes one. Every call therefore reaches the token and may
 * raise CryptokiException, as the JavaThrownExceptions markers declare.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class DataObject : StorageObject
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public DataObject(Token token, Handle handle) : 
                base(token, handle)
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual string getApplication()
        {
            return getStringAttribute(AttributeType.APPLICATION);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void  setApplication(string application)
        {
            setAttribute(AttributeType.APPLICATION, application);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual string getTypeOID()
        {
            // The type OID is kept in the OBJECT_ID attribute, not in a separate field.
            return getStringAttribute(AttributeType.OBJECT_ID);
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void  setTypeOID(string typeOID)
        {
            setAttribute(AttributeType.OBJECT_ID, typeOID);
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual sbyte[] getValue()
        {
            // The null start value is replaced straight away by the attribute read, so the result
            // is whatever getByteArrayAttribute returns.
            sbyte[] value = null;

            value = getByteArrayAttribute(AttributeType.VALUE);

            return value;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual void setValue(sbyte[] value)
        {
            setAttribute(AttributeType.VALUE, value);
        }
    }
}
