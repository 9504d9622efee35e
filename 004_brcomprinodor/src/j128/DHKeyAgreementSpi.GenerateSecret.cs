namespace br.com.prinodor.j128
{
    public partial class DHKeyAgreementSpi
    {
        /// <summary>
        /// The shared secret peerY^x mod p of the last phase, as unsigned big-endian bytes of the
        /// length of p.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalStateException;")]
        public override sbyte[] engineGenerateSecret()
        {
            this.checkState();
            this.checkBase();
            br.com.prinodor.math.BigInteger p = this.dhParamSpec.getP();
            sbyte[] raw = this.@base.modPow(this.dhPrivKey.getX(), p).toByteArray();
            int size = (p.bitLength() + 7) / 8;
            sbyte[] secret = new sbyte[size];
            int skip = raw.Length > size ? raw.Length - size : 0;
            java.lang.System.arraycopy(raw, skip, secret, size - (raw.Length - skip), raw.Length - skip);
            return secret;
        }
    }
}
