using System;

using org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    /// <summary>
    /// One sign or verify operation, started in the constructor; the mode chosen there decides
    /// whether update goes to the sign or verify path.
    /// </summary>
    public class SignOperation
    {

        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(SignOperation));
        public const int MODE_SIGN = 0;

        public const int MODE_VERIFY = 1;

        private CryptokiFunctions func;
        private MechanismType type;
        private Session session;
        private AlgorithmInformation info;
        private int mode;

        /// <summary>Creates a new sign or verify operation. </summary>
        /// <throws>  CryptokiException if the operation cannot be initialized </throws>
        public SignOperation(Session session, MechanismType type, sbyte[] params_Renamed, KeyObject key, int mode)
        {
            this.session = session;
            this.func = session.getFunctions();
            this.type = type;
            // Looked up before the init call so an unknown mechanism fails without starting
            // anything on the token.
            this.info = AlgorithmInformation.getInstance(type);
            this.mode = mode;
            if (info == null)
                throw new CryptokiException("No algorithm information registered for " + "mechanism " + type);

            ReturnValue res;
            // Any mode other than MODE_SIGN is treated as verify.
            if (mode == MODE_SIGN)
                res = func.signInit(session.getHandle(), type, params_Renamed, key.getHandle());
            else
                res = func.verifyInit(session.getHandle(), type, params_Renamed, key.getHandle());
            if (res.getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res);
        }

        /// <summary>Performs a single sign operation.</summary>
        /// <param name="input">the data to be signed.</param>
        /// <param name="offset">the offset of the data to be signed.</param>
        /// <param name="len">the number of bytes to be signed.</param>
        /// <param name="signature">the resulting signature will be written here.</param>
        /// <param name="signatureOffset">the offset in 'signature' where the result will be written.
        /// </param>
        /// <param name="signatureLen">the number of bytes available in 'signature'.</param>
        /// <returns> the actual number of bytes written to 'signature'. </returns>
        /// <throws>  CryptokiException if the sign operation is not valid or the buffer is too short. </throws>
        public virtual int singleOperationSign(sbyte[] input, int offset, int len, sbyte[] signature, int signatureOffset, int signatureLen)
        {
            SignResult res = func.sign(session.getHandle(), input, offset, len);
            if (res.getResult().getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res.getResult());

            sbyte[] resbuff = res.getData();
            // The signature is computed before the size check, so a short buffer throws after the
            // token has already finished the operation. Example: signatureLen 128 with a 256-byte
            // result throws "Short buffer (128<256)".
            if (resbuff.Length > signatureLen)
                throw new CryptokiException("Short buffer (" + signatureLen + "<" + resbuff.Length + ")");

            // Copies only resbuff.Length bytes; the rest of the destination range is left
            // untouched.
            Array.Copy(resbuff, 0, signature, signatureOffset, resbuff.Length);
            return resbuff.Length;
        }

        /// <summary>Performs a single sign operation.</summary>
        /// <param name="input">the data to be signed.</param>
        /// <param name="offset">the offset of the data to be signed.</param>
        /// <param name="len">the number of bytes to be signed.</param>
        /// <returns> the resulting signature.  </returns>
        /// <throws>  CryptokiException if the sign operation is not valid. </throws>
        public virtual sbyte[] singleOperationSign(sbyte[] input, int offset, int len)
        {
            cat.info("calling sign(" + session.getHandle() + ",input.length=" + input.Length + ",offset=" + offset + ",len=" + len + ")");
            SignResult res = func.sign(session.getHandle(), input, offset, len);
            cat.info("returned");
            if (res.getResult().getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res.getResult());

            cat.info("2");
            sbyte[] resbuff = res.getData();

            cat.info("3 resbuf=" + resbuff.Length);

            return resbuff;
        }

        /// <summary>Performs a single sign verify operation.</summary>
        /// <param name="data">the data to be verified its signature.</param>
        /// <param name="offset">the offset of the data.</param>
        /// <param name="len">the number of bytes to be verified.</param>
        /// <returns> true if the signature is verified, false if the signature doesn't match the
        /// data. </returns>
        /// <throws>  CryptokiException if the sign operation is not valid. </throws>
        public virtual bool singleOperationVerify(sbyte[] data, int offset, int len, sbyte[] signature)
        {
            ReturnValue res = func.verify(session.getHandle(), data, offset, len, signature);
            // An invalid signature is a normal outcome and returns false; only other failures
            // throw.
            if (res.getValue() == CryptokiDefs.CKR_SIGNATURE_INVALID)
                return false;
            if (res.getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res);

            return true;
        }

        /// <summary>Performs a sign or verify update operation.</summary>
        /// <param name="input">the data to be updated.</param>
        /// <param name="offset">the offset of the data.</param>
        /// <param name="len">the number of bytes to be updated.</param>
        /// <throws>  CryptokiException if the sign operation is not valid. </throws>
        public virtual void update(sbyte[] input, int offset, int len)
        {
            ReturnValue res;
            // Must be called between init and the matching final call; the mode picks signUpdate
            // or verifyUpdate.
            if (mode == MODE_SIGN)
                res = func.signUpdate(session.getHandle(), input, offset, len);
            else
                res = func.verifyUpdate(session.getHandle(), input, offset, len);
            if (res.getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res);
        }

        /// <summary>Finalizes the sign operation.</summary>
        /// <param name="signature">the byte buffer where the signature will be written.</param>
        /// <param name="offset">the offset in 'signature' where the signature will be written.</param>
        /// <param name="len">the available bytes in 'signature'.</param>
        /// <returns> the actual number of bytes written to 'signature'.</returns>
        /// <throws>  CryptokiException if the sign operation is not valid. </throws>
        public virtual int signFinal(sbyte[] signature, int offset, int len)
        {
            SignResult res = func.signFinal(session.getHandle());
            if (res.getResult().getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res.getResult());

            sbyte[] resbuff = res.getData();
            // Same rule as the single-part sign: the check runs after signFinal has returned, so a
            // short buffer loses the result.
            if (resbuff.Length > len)
                throw new CryptokiException("Short buffer (" + len + "<" + resbuff.Length + ")");

            Array.Copy(resbuff, 0, signature, offset, resbuff.Length);
            return resbuff.Length;
        }

        /// <summary>Finalizes the sign operation.</summary>
        /// <returns> the resulting signature.</returns>
        /// <throws>  CryptokiException if the sign operation is not valid. </throws>
        public virtual sbyte[] signFinal()
        {
            SignResult res = func.signFinal(session.getHandle());
            if (res.getResult().getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException(res.getResult());

            sbyte[] resbuff = res.getData();

            return resbuff;
        }

        /// <summary>Finalizes the verify operation.</summary>
        /// <throws>  CryptokiException if the operation is not valid </throws>
        public virtual bool verifyFinal(sbyte[] signature)
        {
            ReturnValue res = func.verifyFinal(session.getHandle(), signature);
            // OK means match, SIGNATURE_INVALID means mismatch; every other return value throws.
            if (res.getValue() == CryptokiDefs.CKR_OK)
                return true;
            if (res.getValue() == CryptokiDefs.CKR_SIGNATURE_INVALID)
                return false;

            throw new CryptokiException(res);
        }

        /// <returns> the algorithm information </returns>
        public virtual AlgorithmInformation getInfo()
        {
            return info;
        }
    }
}
