/*
 * Encrypts the bytes of another byte source into a file when the object is built, then decrypts
 * them again each time a read stream is asked for. The constructor fixes the cipher name and
 * provider, then calls dumpEncryptedByteSource. That method makes a fresh 256-bit key, streams the
 * source through an encrypting CipherByteSource and writes the result to the file. getReadStream
 * reverses the path: it reads the file through a decrypting CipherByteSource with the same key.
 * The key lives only in the secretKey field, so the file can be read back only through this
 * object.
 */
namespace br.com.prinodor.asn1 {
    using System;

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
    public class EncryptedFileByteSource : ByteSource {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(EncryptedFileByteSource));
        private readonly java.io.File @file;
        private javax.crypto.SecretKey secretKey;
        private String algorithm;
        private String provider;
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void dumpEncryptedByteSource(java.io.File @file, ByteSource
                                                                                byteSource) {
            // Each checked failure is rethrown as a ByteSourceException. FileNotFoundException
            // must be caught before IOException because it is a subclass of it; in the other order
            // its more specific message would never be reached.
            try {
                javax.crypto.KeyGenerator kgen = javax.crypto.KeyGenerator.getInstance(algorithm, provider);
                kgen.init(256);
                // The key is stored in the field and overwrites any earlier one. If this method
                // runs a second time, getReadStream decrypts with the new key, so only the file
                // written by the latest call reads back correctly.
                secretKey = kgen.generateKey();
                CipherByteSource cbs = new CipherByteSource(algorithm, javax.crypto.Cipher.ENCRYPT_MODE, secretKey, null,
                    new br.com.prinodor.providerconf.SimpleCipherFactory(provider), byteSource);
                // Data is copied in 8192-byte chunks. For example, a 20000-byte source takes three
                // writes of 8192, 8192 and 3616 bytes.
                sbyte[] buf = new sbyte[8192];
                int len;
                java.io.OutputStream os = new java.io.FileOutputStream(@file);
                ByteSourceStream @is = cbs.getReadStream();
                // The loop ends when readBytes returns zero or a negative count.
                while ((len = @is.readBytes(buf)) > 0) {
                    os.write(buf, 0, len);
                }
                os.close();
            } catch (java.security.NoSuchAlgorithmException e) {
                throw new ByteSourceException(new java.lang.StringBuffer().append(
                    "Provider has no algorithm ").append(algorithm).append(
                    " registered").ToString(), e);
            } catch (java.security.NoSuchProviderException e) {
                throw new ByteSourceException("Provider " + provider + " is not registered", e);
            } catch (java.io.FileNotFoundException e) {
                throw new ByteSourceException(new java.lang.StringBuffer().append(
                    "File ").append(@file.getPath()).append(
                    " not found").ToString(), e);
            } catch (java.io.IOException e) {
                throw new ByteSourceException("Error during write operation", e);
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public EncryptedFileByteSource(java.io.File @file, ByteSource byteSource) {
            // The cipher name and provider must be set before dumpEncryptedByteSource runs,
            // because that method reads both fields to build the key generator and the cipher.
            this.algorithm = "RC4";
            this.provider = "J128";
            //license checking
            br.com.prinodor.j128.License.checkJ128ASN1License();

            this.@file = @file;
            // The encrypted file is written here, inside the constructor. A failure therefore
            // leaves no usable object, and the caller gets the ByteSourceException instead.
            this.dumpEncryptedByteSource(@file, byteSource);
            if (cat.isDebugEnabled()) {
                cat.debug(new java.lang.StringBuffer().append(
                    new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append("created file:").append(
                            @file.getName()).ToString()).append(
                        " length:").ToString()).append(
                    @file.length()).ToString());
            }
        }
        public virtual int getSize() {
            // The size is the length of the file on disk, which holds the encrypted bytes. The
            // long length is narrowed to int.
            return (int)@file.length();
        }
        public virtual java.io.File getFile() {
            return @file;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public virtual ByteSourceStream getReadStream() {
            // Each call opens its own FileByteSource over the file. Every stream therefore
            // decrypts from the file's first byte and does not depend on other open streams.
            FileByteSource fbs = new FileByteSource(@file);
            CipherByteSource cbs = new CipherByteSource(algorithm, javax.crypto.Cipher.DECRYPT_MODE, secretKey, null,
                new br.com.prinodor.providerconf.SimpleCipherFactory(provider), fbs);
            return cbs.getReadStream();
        }
        public override String ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        public virtual void toString(java.lang.StringBuffer sb, String tab) {
            // The tab prefix is put on every line, so a caller can nest this dump inside a larger
            // indented one.
            sb.append("\n" + tab + "[EncryptedFileByteSource\n");
            sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(
                java.lang.System.identityHashCode(this)) + "\n");
            sb.append(tab + "\tfile:" + @file.getName() + "\n");
            sb.append(tab + "\tsize:" + @file.length() + "\n");
            sb.append(tab + "]");
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The copy is shallow, so it shares the same file and secret key as the original.
            return base.MemberwiseClone();
        }

    }
}
