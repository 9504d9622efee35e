/*
 * Passes bytes through a Cipher on their way to a wrapped output stream. Each write sends its
 * bytes through cipher.update and forwards any output at once. close calls doFinal to emit what
 * the cipher still holds, then closes the wrapped stream. Every result array is zeroed after
 * writing, even when the write throws.
 */
using java.lang;
using java.security;
using java.io;


namespace javax.crypto
{
    public class CipherOutputStream : FilterOutputStream
    {
        private readonly Cipher cipher;
        private int totalIn;
        private int totalOut;


        public CipherOutputStream(OutputStream os, Cipher cipher):
            base(os)
        {
            this.cipher = cipher;
        }

        public override void write(sbyte[] b, int offset, int len)
        {
            sbyte[] enciphered = cipher.update(b, offset, len);
            // An empty result from update means nothing is written for this call.
            if (enciphered.Length > 0) {
                try {
                    @out.write(enciphered);
                }
                finally {
                    zero(enciphered);
                }
            }
            totalIn += len;
            totalOut += enciphered.Length;
        }

        public override void write(sbyte[] b)
        {
            write(b, 0, b.Length);
        }

        public override void write(int b)
        {
            sbyte[] single = new sbyte[1];
            single[0] = (sbyte) b;

            // Only the low byte of the int is kept, so 0x1FF is written as -1 (0xFF).
            write(single);
        }

        public override void close()
        {
            try {
                sbyte[] enciphered = cipher.doFinal();
                try {
                    @out.write(enciphered);
                }
                finally {
                    zero(enciphered);
                }
            } catch (GeneralSecurityException gse) {
                // A security failure from doFinal becomes an IOException, and in that case the
                // wrapped stream is left open.
                throw new IOException("Error encrypting data:" + gse.getMessage());
            }

            @out.close();
        }

        private static void zero(sbyte[] b)
        {
            for (int i = 0; i < b.Length; i++) {
                b[i] = 0;
            }
        }
    }
}
