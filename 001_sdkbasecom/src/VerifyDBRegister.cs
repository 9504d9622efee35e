/*
 * Checks an RSA signature over a register's encoded text against a certificate, and exposes the
 * check to COM. verify hashes the register, decrypts the signature with the certificate's public
 * key, and passes the recovered block to isValidDigestBlock. That method accepts either a bare
 * block or one with PKCS#1 v1.5 type-1 padding, and uses matchesDigest and regionEquals for the
 * byte comparisons.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
using java.util;
using java.text;
using java.security;
using br.com.prinodor.sdk.crl;
using br.com.prinodor.sdk.date;
using System.Runtime.InteropServices;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkcs.pkcs9.asn1;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs9;
using br.com.prinodor.jca;
using br.com.prinodor.math;
using br.com.prinodor.sdk.manager;
using javax.crypto;
using br.com.prinodor.sdk.certificate;

namespace sdk_base_com
{
    [Guid("c2492a3e-a2ac-4674-b141-c36fef439c3c")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass(VerifyDBRegister.ClassId, VerifyDBRegister.InterfaceId, VerifyDBRegister.EventsId)]
    public class VerifyDBRegister : VerifyDBRegister._VerifyDBRegister
    {
        #region COM GUIDs
        public const string ClassId = "c2492a3e-a2ac-4674-b141-c36fef439c3c";
        public const string InterfaceId = "72d4e63b-7153-45cc-b232-9ad4dccfd16c";
        public const string EventsId = "aff9e5f7-47e1-4be4-8353-6f868b681c70";
        
        #endregion
        CertificateManager certManager;
        CRLManager crlManager;
        PKCS7SignedMessage sigMessage;
        SignerList sigList;

        // DER encoding of the SHA-1 DigestInfo header (PKCS#1 v1.5)
        private static readonly sbyte[] Sha1DigestInfoPrefix = new sbyte[] {
            0x30, 0x21, 0x30, 0x09, 0x06, 0x05, 0x2b, 0x0e, 0x03, 0x02, 0x1a, 0x05, 0x00, 0x04, 0x14 };

        // A creatable COM class must have a Public Sub New() 
        // without parameters, otherwise, the class will not be 
        // registered in the COM registry and cannot be created 
        // via CreateObject.
        public VerifyDBRegister()
        {
            Util.checkProvider();
        }
        public bool verify(DBRegister register, string signature, string certificateStr) 
        {
            X509CertificateImpl cert;
            Cipher cripto;
            sbyte[] hashSign;
            
            // The register's encoding is turned into bytes with the system default code page, so
            // the signer must hash the same bytes for the digests to match.
            java.security.MessageDigest dig = CryptoFactory.getFactory().createMessageDigest("SHA");
            hashSign = dig.digest(Util.convertToSByte(System.Text.Encoding.Default.GetBytes((register.getEncoded()))));
            
            // The certificate text is read as code page 1252, unlike the signature and register,
            // which use the default encoding.
            cert = new X509CertificateImpl(Util.convertToSByte(System.Text.Encoding.GetEncoding(1252).GetBytes(certificateStr)));
            cripto = CryptoFactory.getFactory().createCipher("RSA");
            cripto.init(Cipher.DECRYPT_MODE, cert.getPublicKey());
            // Decrypting with the public key recovers the block the signer built before encrypting
            // it with the private key.
            sbyte[] temp = cripto.doFinal(Util.convertToSByte(System.Text.Encoding.Default.GetBytes(signature)));
            if (temp == null || hashSign == null)
                return false;
            return isValidDigestBlock(temp, hashSign);
        }

        private static bool isValidDigestBlock(sbyte[] block, sbyte[] hash)
        {
            // Tries the unpadded case first, for example a 20-byte block that is just the hash.
            if (matchesDigest(block, 0, hash))
                return true;
            int pos = 0;
            // A leading zero byte is optional, because the cipher may already have stripped it.
            if (pos < block.Length && block[pos] == 0)
                pos++;
            if (pos >= block.Length || block[pos] != 1)
                return false;
            pos++;
            int padStart = pos;
            // Padding bytes of 0xFF read as -1 in sbyte.
            while (pos < block.Length && block[pos] == -1)
                pos++;
            // At least 8 padding bytes and a zero separator are required. For example, 00 01,
            // eight FF bytes, 00, then 35 bytes (the 15-byte prefix plus a 20-byte hash).
            if (pos - padStart < 8 || pos >= block.Length || block[pos] != 0)
                return false;
            return matchesDigest(block, pos + 1, hash);
        }

        private static bool matchesDigest(sbyte[] block, int offset, sbyte[] hash)
        {
            // With a 20-byte hash, 20 remaining bytes means a bare digest, and 35 means the
            // DigestInfo prefix followed by the digest. Any other length fails.
            int remaining = block.Length - offset;
            if (remaining == hash.Length)
                return regionEquals(block, offset, hash);
            if (remaining == Sha1DigestInfoPrefix.Length + hash.Length)
                return regionEquals(block, offset, Sha1DigestInfoPrefix)
                    && regionEquals(block, offset + Sha1DigestInfoPrefix.Length, hash);
            return false;
        }

        private static bool regionEquals(sbyte[] block, int offset, sbyte[] expected)
        {
            // A negative offset or too few remaining bytes returns false instead of indexing past
            // the array.
            if (offset < 0 || block.Length - offset < expected.Length)
                return false;
            for (int i = 0; i < expected.Length; i++)
                if (block[offset + i] != expected[i])
                    return false;
            return true;
        }
        [Guid("72d4e63b-7153-45cc-b232-9ad4dccfd16c")]
        [ComVisible(true)]
        public interface _VerifyDBRegister
        {
            [DispId(1)]
            bool verify(DBRegister register, string signature, string certificateStr);
        }
    }
}
