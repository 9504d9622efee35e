/*
 * Wraps an input stream with a Cipher so that callers read transformed bytes. The single-byte and
 * whole-array reads both pass through the three-argument read. close wipes the held buffers before
 * it closes the wrapped stream.
 */
using java.lang;
using java.util;
using java.io;
using java.security;
using java.security.spec;

namespace javax.crypto
{
    public partial class CipherInputStream : FilterInputStream
    {
        private const int IN_BUFFER_SIZE = 65536;
        private readonly Cipher cipher;
        private readonly sbyte[] inBuffer; // the buffer for holding data from underlying stream
        /// <summary>
        /// May be null. close sets it back to null after zeroing it.
        /// </summary>
        private sbyte[] outBuffer;  // buffer for holding transformed bytes from underlying stream
        private int outBufferPos; // mark up to which transformed bytes have been consumed.
        private bool doFinalCalled;

        // constructors

        public CipherInputStream(InputStream @is,  Cipher cipher):
            base(@is)
        {
            inBuffer = new sbyte[IN_BUFFER_SIZE];
            this.cipher = cipher;
        }

        // public javax.crypto.CipherInputStream methods

        public override int read()
        {
            sbyte[] single = new sbyte[1];
            if (read(single) < 0)
                return -1;

            // The mask maps the signed byte to 0..255, so a byte of -1 returns 255 and does not
            // clash with the -1 end-of-stream result.
            return single[0] & 255;
        }

        public override int read(sbyte[] b)
        {
            return read(b, 0, b.Length);
        }

        public override void close()
        {
            // Both buffers are zeroed before base.close runs, so no copies of the data stay behind
            // when the wrapped stream closes.
            zero(inBuffer);
            if (outBuffer != null) {
                zero(outBuffer);
                outBuffer = null;
            }

            base.close();
        }


        private void zeroAll()
        {
            zero(inBuffer);
            if (outBuffer != null) {
                zero(outBuffer);
                outBuffer = null;
            }
        }

        private static void zero(sbyte[] b)
        {
            for (int i = 0; i < b.Length; i++) {
                b[i] = 0;
            }
        }
    }

}
