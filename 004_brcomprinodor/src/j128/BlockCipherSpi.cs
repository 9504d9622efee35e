/*
 * Provides the block-cipher provider layer for subclasses. A subclass sets blockSize and keySize,
 * and supplies init, encryptBlock and decryptBlock for one raw block. The engineInit overloads
 * hand parameters or specs down to the key-only overload. That overload records the direction,
 * gives the IV a default value, sizes the carry-over buffer, seeds the feedback block from the IV
 * and then calls init. engineUpdate chains whole blocks through ECB, CBC, CFB or OFB and keeps the
 * bytes it cannot yet transform in buffer between calls; when decrypting with padding, that
 * includes one full block. engineDoFinal adds or strips PKCS#5-style padding and resets the
 * feedback to the IV, and engineWrap and engineUnwrap run engineDoFinal over key bytes.
 */
using br.com.prinodor.j128;
using br.com.prinodor.jca;

namespace br.com.prinodor.j128
{
public abstract class BlockCipherSpi : global::javax.crypto.CipherSpi
{
    private static readonly org.apache.log4j.Category cat = J128Logger.getLogger(typeof(BlockCipherSpi));

    /// <summary>
    /// Mode codes held in mode; engineSetMode maps the case-sensitive names ECB, CBC, CFB and OFB
    /// onto them.
    /// </summary>
    private readonly int ECB_MODE = 1;
    private readonly int CBC_MODE = 2;
    private readonly int CFB_MODE = 3;
    private readonly int OFB_MODE = 4;

    /// <summary>
    /// This class only ever assigns null to it, in the key-only engineInit; engineGetParameters
    /// hands back whatever it holds.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public global::java.security.AlgorithmParameters algParams;

    /// <summary>
    /// Input bytes carried over between calls and not yet transformed, blockSize long once
    /// allocated; bufferOffset counts the valid bytes at its start.
    /// </summary>
    private sbyte[] buffer;
    private int bufferOffset;
    /// <summary>
    /// Chaining value for non-ECB modes: the last ciphertext block in CBC and CFB, the last
    /// keystream block in OFB. It is seeded from IV by engineInit and reset to IV after each
    /// engineDoFinal.
    /// </summary>
    private sbyte[] feedbackBlock;
    private sbyte[] IV;
    private sbyte[] key;
    /// <summary>
    /// One of the four mode codes; CBC unless engineSetMode changes it.
    /// </summary>
    private int mode;
    /// <summary>
    /// 1 when encrypting and 2 when decrypting, matching the Cipher ENCRYPT_MODE and DECRYPT_MODE
    /// values it is compared against; wrap and unwrap are folded into these two.
    /// </summary>
    private int opmode;
    /// <summary>
    /// True selects PKCS#5-style padding, which is the default.
    /// </summary>
    private bool hasPadding;
    /// <summary>
    /// True only while engineDoFinal decrypts, so engineUpdate stops holding back the final full
    /// block.
    /// </summary>
    private bool lastBlock;

    /// <summary>
    /// Block length in bytes, read by the buffer, IV and every size calculation, so the subclass
    /// must set it before engineInit; a zero value makes the % steps throw.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public int blockSize;
    /// <summary>
    /// Required length in bytes of the key's encoded form, checked by verifyKey.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public int keySize;

    /// <summary>
    /// Called last in every successful key-only engineInit, after key and opmode are stored, so a
    /// subclass can build its key schedule from getKey().
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(1028)]
    public abstract void init();

    /// <summary>
    /// CBC keeps the returned array as feedbackBlock, and the CFB and OFB decrypt paths XOR into
    /// the returned array in place. Returning the argument array itself would therefore overwrite
    /// the chaining value.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(1028)]
    public abstract sbyte[] encryptBlock(sbyte[] input);

    /// <summary>
    /// CBC decryption XORs into the returned array in place, and only the first blockSize bytes are
    /// copied out.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(1028)]
    public abstract sbyte[] decryptBlock(sbyte[] input);

    /// <summary>
    /// Constructor.
    /// </summary>
    public BlockCipherSpi()
    {
        // CBC with padding applies until engineSetMode or engineSetPadding says otherwise.
        this.mode = this.CBC_MODE;
        this.hasPadding = true;
        if (cat.isDebugEnabled())
            cat.debug(global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName() + ": instantiated");
        // The license check runs here and again in each engineInit that takes a spec or a key.
        License.checkJ128CryptoLibLicense();
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override void engineSetMode(string mode)
    {
        if (cat.isDebugEnabled())
            cat.debug("engineSetMode(\"" + mode + "\")");
        // A null mode leaves the current mode unchanged, and any other name throws
        // NoSuchAlgorithmException.
        if (mode != null)
        {
            if (global::com.ms.vjsharp.lang.StringImpl.equals(mode, "ECB"))
            {
                this.mode = this.ECB_MODE;
                return;
            }
            if (global::com.ms.vjsharp.lang.StringImpl.equals(mode, "CBC"))
            {
                this.mode = this.CBC_MODE;
                return;
            }
            if (global::com.ms.vjsharp.lang.StringImpl.equals(mode, "CFB"))
            {
                this.mode = this.CFB_MODE;
                return;
            }
            if (global::com.ms.vjsharp.lang.StringImpl.equals(mode, "OFB"))
            {
                this.mode = this.OFB_MODE;
                return;
            }
            throw new global::java.security.NoSuchAlgorithmException("Block cipher mode not supported.");
        }
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;javax/crypto/NoSuchPaddingException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override void engineSetPadding(string padding)
    {
        if (cat.isDebugEnabled())
            cat.debug("engineSetPadding(\"" + padding + "\")");
        // Null leaves the setting as it is. RAW and NoPadding match ignoring case and turn padding
        // off. PKCS#5 and PKCS5Padding match exactly but do not set hasPadding back to true.
        if (padding != null)
        {
            if (global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(padding, "RAW") || global::com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(padding, "NoPadding"))
            {
                this.hasPadding = false;
                return;
            }
            else if (!global::com.ms.vjsharp.lang.StringImpl.equals(padding, "PKCS#5") && !global::com.ms.vjsharp.lang.StringImpl.equals(padding, "PKCS5Padding"))
            {
                throw new global::javax.crypto.NoSuchPaddingException("padding mechanism not supported :\"" + padding + "\"");
            }
        }
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override int engineGetBlockSize()
    {
        if (cat.isDebugEnabled())
            cat.debug("engineGetBlockSize() -> " + this.blockSize);
        return this.blockSize;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override int engineGetOutputSize(int inputLen)
    {
        // Rounds buffered plus new bytes down to whole blocks, and adds one block when encrypting
        // with padding. Example with blockSize 8, bufferOffset 3 and inputLen 10: total 13, rem 5,
        // extraLen 8, giving 16 for a padded encryption and 8 otherwise.
        int output = 0;
        int totalLen = this.bufferOffset + inputLen;
        int rem = totalLen % this.blockSize;
        int extraLen = totalLen - rem;
        if (this.opmode == 1 && this.hasPadding)
        {
            output = extraLen + this.blockSize;
        }
        else
        {
            output = extraLen;
        }
        if (cat.isDebugEnabled())
            cat.debug("engineGetOutputSize(" + inputLen + ")=" + output + " (" + ((this.opmode == 2) ? "DECRYPT" : "ENCRYPT") + ", bufferOffset:" + this.bufferOffset + ", blockSize:" + this.blockSize + ")");
        return output;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override sbyte[] engineGetIV()
    {
        if (cat.isDebugEnabled())
            cat.debug("engineGetIV() = " + ((this.IV != null) ? ("[" + br.com.prinodor.misc.Tools.toHexLine(this.IV) + "]") : "(null)"));
        // Returns the stored array itself; it is null until an IV has been set or defaulted.
        return this.IV;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override global::java.security.AlgorithmParameters engineGetParameters()
    {
        if (cat.isDebugEnabled())
            cat.debug("engineGetParameters():" + this.algParams);
        return this.algParams;
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override void engineInit(int opmode, global::java.security.Key key, global::java.security.SecureRandom random)
    {
        if (cat.isDebugEnabled())
            cat.debug("engineInit(" + opmode + ",key(" + key.getAlgorithm() + "),random=" + random + ")");
        License.checkJ128CryptoLibLicense();
        // Wrap and unwrap then run through the encrypt and decrypt paths.
        if (opmode == global::javax.crypto.Cipher.WRAP_MODE)
            opmode = 1; else if (opmode == global::javax.crypto.Cipher.UNWRAP_MODE) opmode = 2;
        if (key == null)
        {
            throw new global::java.security.InvalidKeyException("null key");
        }
        this.verifyKey(key);
        // Keeps its own clone of the encoded key, which subclasses read through getKey in init.
        this.key = (sbyte[])key.getEncoded().Clone();
        switch (opmode)
        {
            case 1:
            case 2:
                this.opmode = opmode;
                // An IV that is already stored, from an earlier init or from the spec overload, is
                // kept; otherwise it becomes blockSize bytes of -1.
                if (this.IV == null)
                {
                    this.IV = new sbyte[this.blockSize];
                    for (int i = 0; i < this.blockSize; i++)
                    {
                        this.IV[i] = -1;
                    }
                }
                // Allocated at the first init with the blockSize of that moment, and reused by
                // later inits.
                if (this.buffer == null)
                {
                    this.buffer = new sbyte[this.blockSize];
                }
                this.bufferOffset = 0;
                // Feedback starts as a copy, so chaining never writes into the IV array, which is
                // needed again to reset feedback after each engineDoFinal.
                if (this.mode != this.ECB_MODE)
                {
                    this.feedbackBlock = new sbyte[this.blockSize];
                    global::java.lang.System.arraycopy(this.IV, 0, this.feedbackBlock, 0, this.blockSize);
                }
                // Clears per-message state; init runs last so the subclass sees the final key and
                // opmode.
                this.algParams = null;
                this.lastBlock = false;
                this.init();
                return;
            // Reached only after the key has been verified and stored, for any opmode other than
            // encrypt, decrypt, wrap or unwrap.
            default:
                throw new global::java.lang.IllegalArgumentException("incorrect operation mode");
        }
    }

    /// <summary>
    /// default implementation for key verification: check the key length match keySize.
    /// </summary>
    /// <param name="key">
    /// to verify.
    /// </param>
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public virtual void verifyKey(global::java.security.Key key)
    {
        // keySize counts bytes of the encoded form; for example, keySize 16 accepts only a 16-byte
        // key, whatever its algorithm name.
        int keyLen = key.getEncoded().Length;
        if (keyLen != this.keySize)
        {
            throw new global::java.security.InvalidKeyException("incorrect key length " + keyLen + " (should be " + this.keySize + ")");
        }
    }
    /// <summary>The IV is taken from the parameters; no parameters means no IV.</summary>
    public override void engineInit(int opmode, global::java.security.Key key, global::java.security.AlgorithmParameters @params, global::java.security.SecureRandom random)
    {
        // A spec that cannot be obtained as IvParameterSpec is reported as
        // InvalidAlgorithmParameterException carrying the original message.
        global::java.security.spec.AlgorithmParameterSpec spec = null;
        if (@params != null)
        {
            try
            {
                spec = @params.getParameterSpec(global::java.lang.Class.FromType(typeof(global::javax.crypto.spec.IvParameterSpec)));
            }
            catch (global::java.security.spec.InvalidParameterSpecException e)
            {
                throw new global::java.security.InvalidAlgorithmParameterException("no IV in the parameters: " + e.getMessage());
            }
        }
        // The spec overload stores the IV and then calls the key-only overload.
        this.engineInit(opmode, key, spec, random);
    }


    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override void engineInit(int opmode, global::java.security.Key key, global::java.security.spec.AlgorithmParameterSpec @params, global::java.security.SecureRandom random)
    {
        if (cat.isDebugEnabled())
            cat.debug("engineInit(" + opmode + ",key(" + key.getAlgorithm() + "),params:" + @params + ",random=" + random + ")");
        License.checkJ128CryptoLibLicense();
        // ECB refuses an IvParameterSpec here, and any other spec type then fails in extractIV, so
        // in ECB mode this overload throws for every non-null spec.
        if (this.mode == this.ECB_MODE)
        {
            if (@params is global::javax.crypto.spec.IvParameterSpec)
            {
                throw new global::java.security.InvalidAlgorithmParameterException("ECB mode not supports algorithm parameters");
            }
        }
        // The IV is stored before the key-only overload runs, so that overload finds it set and
        // does not replace it with the default.
        this.IV = this.extractIV(@params);
        this.engineInit(opmode, key, random);
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidAlgorithmParameterException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public virtual sbyte[] extractIV(global::java.security.spec.AlgorithmParameterSpec @params)
    {
        // Only IvParameterSpec is accepted. Outside ECB the IV needs at least blockSize bytes; a
        // longer IV is accepted, and only its first blockSize bytes seed the feedback block.
        if (!(@params is global::javax.crypto.spec.IvParameterSpec))
            throw new global::java.security.InvalidAlgorithmParameterException("algorithm parameters class (" + global::com.ms.vjsharp.lang.ObjectImpl.getClass(@params).getName()+" not supported. must be IvParameterSpec");
        sbyte[] theIV = ((global::javax.crypto.spec.IvParameterSpec)@params).getIV();
        if (this.mode != this.ECB_MODE)
        {
            if (theIV == null || theIV.Length < this.blockSize)
            {
                throw new global::java.security.InvalidAlgorithmParameterException("Invalid IV size");
            }
        }
        return theIV;
    }

    /// <summary>
    /// Builds the state suffix used by the debug messages; any opmode other than 1 is shown as
    /// DECRYPT.
    /// </summary>
    private string getStatusDescription()
    {
        global::java.lang.StringBuffer desc = new global::java.lang.StringBuffer();
        desc.append("\n\t[");
        desc.append("opmode:" + ((this.opmode != 1) ? "DECRYPT" : "ENCRYPT"));
        desc.append(",bufferOffset:" + this.bufferOffset);
        desc.append(",lastBlock:" + this.lastBlock);
        desc.append(",blockSize:" + this.blockSize);
        return desc.toString();
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override sbyte[] engineUpdate(sbyte[] input, int inputOffset, int inputLen)
    {
        var self = this;
        if (cat.isDebugEnabled())
            cat.debug("start: engineUpdate(input.length=" + input.Length + ",inputOffset:" + inputOffset + ",inputLen:" + inputLen + ")" + self.getStatusDescription());
        // compute the number of blocks
        int total = inputLen + this.bufferOffset;
        // Sizes the result by the same rule the five-argument overload applies. Example,
        // decrypting with padding, blockSize 16 and nothing buffered: inputLen 32 gives 2 blocks,
        // cut to 1 so the last block waits for engineDoFinal. inputLen 40 keeps 2 blocks, since
        // its 8 leftover bytes are held back anyway.
        int numOfBlocks = total / this.blockSize;
        if (this.opmode == global::javax.crypto.Cipher.DECRYPT_MODE && numOfBlocks > 0 && (total % this.blockSize == 0) && this.hasPadding)
        {
            numOfBlocks--;
        }
        int resLen = numOfBlocks * this.blockSize;
        sbyte[] res = new sbyte[resLen];
        int written = 0;
        try
        {
            // res was sized by the same rule, so a ShortBufferException is not expected; if one
            // occurs it is rethrown as an unchecked exception.
            written = this.engineUpdate(input, inputOffset, inputLen, res, 0);
        } catch (global::javax.crypto.ShortBufferException ex)
        {
            throw new global::java.lang.RuntimeException(ex.getMessage()); // this should not happen
        }
        if (cat.isDebugEnabled())
            cat.debug("engineUpdate(byte[],int,int) res.length:" + res.Length + self.getStatusDescription());
        return res;
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;javax/crypto/ShortBufferException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override int engineUpdate(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
    {
        var self = this;
        if (cat.isDebugEnabled())
            cat.debug("start: engineUpdate(input.length=" + ((input != null) ? (input.Length) : 0) + ",inputOffset:" + inputOffset + ",inputLen:" + inputLen + ",output.length:" + output.Length + "," + "outputOffset:" + outputOffset + ")" + self.getStatusDescription());
        // This first pass only computes how many bytes will be produced, so the output room is
        // checked before any state changes.
        int total = this.bufferOffset + inputLen;
        // always keep one block if DECRYPT_MODE
        if (!this.lastBlock && this.opmode == global::javax.crypto.Cipher.DECRYPT_MODE && (total % this.blockSize == 0) && (total > 0) && this.hasPadding)
        {
            total -= this.blockSize;
        }
        // Example with blockSize 8, bufferOffset 5 and inputLen 12: total 17 is rounded down to 16
        // bytes of output.
        total -= total % this.blockSize; // make multiple of blockSize
        if (outputOffset + total > output.Length)
            throw new global::javax.crypto.ShortBufferException("the output buffer is too short");

        // Joins the carried-over bytes with the new input into tmp, so that a block can straddle
        // two calls.
        int totalLen = this.bufferOffset + inputLen;
        sbyte[] tmp = new sbyte[totalLen];
        global::java.lang.System.arraycopy(this.buffer, 0, tmp, 0, this.bufferOffset);
        // inputLen 0 is how engineDoFinal flushes the padded buffer with a null input.
        if (inputLen != 0) global::java.lang.System.arraycopy(input, inputOffset, tmp, this.bufferOffset, inputLen);

        // Second pass repeats the hold-back rule on tmp; a lastBlock set by engineDoFinal turns it
        // off so the final block is transformed.
        int numOfBlocks = tmp.Length / this.blockSize;
        // always keep one block if DECRYPT_MODE
        if (!this.lastBlock && this.opmode == global::javax.crypto.Cipher.DECRYPT_MODE && (tmp.Length % this.blockSize == 0) && (numOfBlocks > 0) && this.hasPadding)
        {
            numOfBlocks--;
        }
        int transform_len = numOfBlocks * this.blockSize;

        // Untransformed bytes move to the start of buffer: fewer than blockSize bytes, or exactly
        // one held-back block when decrypting with padding. With 17 bytes and blockSize 8, 16 are
        // transformed and 1 is kept.
        this.bufferOffset = tmp.Length - transform_len;
        global::java.lang.System.arraycopy(tmp, transform_len, this.buffer, 0, this.bufferOffset);
        sbyte[] out0 = new sbyte[transform_len];
        int outOffset = 0;
        // orig_text is reused for every block, and the CBC and CFB encrypt paths XOR into it in
        // place.
        sbyte[] orig_text = new sbyte[this.blockSize];
        for (int i = 0; i < numOfBlocks; i++)
        {

            global::java.lang.System.arraycopy(tmp, i * this.blockSize, orig_text, 0, this.blockSize);
            if (this.opmode == global::javax.crypto.Cipher.ENCRYPT_MODE)
            {
                // encrypt
                if (this.mode == this.ECB_MODE)
                {
                    // encrypt in ECB mode
                    sbyte[] encrypted = this.encryptBlock(orig_text);
                    global::java.lang.System.arraycopy(encrypted, 0, out0, outOffset, this.blockSize);
                }
                else if (this.mode == this.CBC_MODE)
                {
                    // encrypt in CBC mode
                    for (int k = 0; k < this.blockSize; k++)
                    {
                        // CBC XORs the plaintext with the previous ciphertext, which for the first
                        // block is the IV, before the block cipher runs.
                        orig_text[k] = (sbyte)(orig_text[k] ^ (this.feedbackBlock[k]));
                    }
                    this.feedbackBlock = this.encryptBlock(orig_text);
                    global::java.lang.System.arraycopy(this.feedbackBlock, 0, out0, outOffset, this.blockSize);
                }
                else if (this.mode == this.CFB_MODE)
                {
                    // encrypt in CFB mode
                    this.feedbackBlock = this.encryptBlock(this.feedbackBlock);
                    // CFB encrypts the previous ciphertext block and XORs the result with the
                    // plaintext; the ciphertext then becomes the next feedback.
                    for (int k = 0; k < this.blockSize; k++)
                    {
                        orig_text[k] = (sbyte)(orig_text[k] ^ (this.feedbackBlock[k]));
                    }
                    global::java.lang.System.arraycopy(orig_text, 0, this.feedbackBlock, 0, this.blockSize);
                    global::java.lang.System.arraycopy(orig_text, 0, out0, outOffset, this.blockSize);
                }
                else if (this.mode == this.OFB_MODE)
                {
                    // encrypt in OFB mode
                    this.feedbackBlock = this.encryptBlock(this.feedbackBlock);
                    // OFB feeds back the keystream block rather than the ciphertext, so the
                    // plaintext never enters the chaining value.
                    for (int k = 0; k < this.blockSize; k++)
                    {
                        orig_text[k] = (sbyte)(orig_text[k] ^ (this.feedbackBlock[k]));
                    }
                    global::java.lang.System.arraycopy(orig_text, 0, out0, outOffset, this.blockSize);
                }
            }
            else
            {
                // decrypt
                if (this.mode == this.ECB_MODE)
                {
                    // decrypt in ECB mode
                    sbyte[] decrypted = this.decryptBlock(orig_text);
                    global::java.lang.System.arraycopy(decrypted, 0, out0, outOffset, this.blockSize);
                }
                else if (this.mode == this.CBC_MODE)
                {
                    // decrypt in CBC mode
                    sbyte[] decrypted = this.decryptBlock(orig_text);
                    for (int k = 0; k < this.blockSize; k++)
                    {
                        // The decrypted block is XORed with the previous ciphertext. The current
                        // ciphertext replaces the feedback only after that step, because the old
                        // feedback is still needed here.
                        decrypted[k] = (sbyte)(decrypted[k] ^ (this.feedbackBlock[k]));
                    }
                    global::java.lang.System.arraycopy(orig_text, 0, this.feedbackBlock, 0, this.blockSize);
                    global::java.lang.System.arraycopy(decrypted, 0, out0, outOffset, this.blockSize);
                }
                else if (this.mode == this.CFB_MODE)
                {
                    // decrypt in CFB mode
                    sbyte[] tmpFeedBack = this.encryptBlock(this.feedbackBlock);
                    // The incoming ciphertext becomes the next feedback only after the keystream
                    // has been derived from the old feedback; both directions of CFB use
                    // encryptBlock.
                    global::java.lang.System.arraycopy(orig_text, 0, this.feedbackBlock, 0, this.blockSize);
                    for (int k = 0; k < this.blockSize; k++)
                    {
                        tmpFeedBack[k] = (sbyte)(tmpFeedBack[k] ^ orig_text[k]);
                    }
                    global::java.lang.System.arraycopy(tmpFeedBack, 0, out0, outOffset, this.blockSize);
                }
                else if (this.mode == this.OFB_MODE)
                {
                    // decrypt in OFB mode
                    sbyte[] tmpFeedBack = this.encryptBlock(this.feedbackBlock);
                    // OFB decryption is the same keystream XOR as encryption, with the keystream
                    // block kept as the next feedback.
                    global::java.lang.System.arraycopy(tmpFeedBack, 0, this.feedbackBlock, 0, this.blockSize);
                    for (int k = 0; k < this.blockSize; k++)
                    {
                        tmpFeedBack[k] = (sbyte)(tmpFeedBack[k] ^ orig_text[k]);
                    }
                    global::java.lang.System.arraycopy(tmpFeedBack, 0, out0, outOffset, this.blockSize);
                }
            }
            outOffset += this.blockSize;
        }
        // Output is built in out0 and copied to the caller's array in one step after every block
        // is done.
        global::java.lang.System.arraycopy(out0, 0, output, outputOffset, transform_len);
        if (cat.isDebugEnabled())
            cat.debug("end: engineUpdate(byte[],int,int,byte[],int)=" + transform_len + self.getStatusDescription());
        // The byte count written, which can be smaller than the input when bytes are held back in
        // buffer.
        return transform_len;
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;javax/crypto/IllegalBlockSizeException;javax/crypto/BadPaddingException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override sbyte[] engineDoFinal(sbyte[] input, int inputOffset, int inputLen)
    {
        var self = this;
        if (cat.isDebugEnabled())
            cat.debug("start: engineDoFinal(input.length=" + ((input != null) ? (input.Length) : 0) + ",inputOffset:" + inputOffset + ",inputLen:" + inputLen + ")" + self.getStatusDescription());
        sbyte[] out0;
        int len;
        // check for defensive copy when input==null
        if (input == null)
        {
            // A null input only flushes what is buffered, so one block of room is allotted.
            out0 = new sbyte[this.blockSize];
        }
        else
        {
            // attention for performances reasons, due to the current way
            // of dealing
            // with defensive copies in engineUpdate(), engineGetOutputSize() may
            // return a bigger byte[] buffer than the data really processed
            // You must use the return of  engineDoFinal(...) instead
            out0 = new sbyte[engineGetOutputSize(input.Length)];
        }
        len = 0;
        try
        {
            len = this.engineDoFinal(input, inputOffset, inputLen, out0, 0);
        }
        catch (global::javax.crypto.ShortBufferException ex)
        {
            // A ShortBufferException from the inner call surfaces as BadPaddingException.
            throw new global::javax.crypto.BadPaddingException("ShortBuffer error:" + ex.getMessage());
        }
        // An empty array is returned for len 0, and a shorter len trims the array, since removed
        // padding can leave fewer bytes than the estimate.
        if (len == 0)
        {
            out0 = new sbyte[0];
        }
        else if (len < out0.Length)
        {
            sbyte[] tmpArray = new sbyte[len];
            global::java.lang.System.arraycopy(out0, 0, tmpArray, 0, len);
            out0 = tmpArray;
        }
        if (cat.isDebugEnabled())
            cat.debug("engineDoFinal(byte[],int,int) res.length:" + out0.Length + self.getStatusDescription());
        return out0;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("3;javax/crypto/ShortBufferException;javax/crypto/IllegalBlockSizeException;javax/crypto/BadPaddingException;")]
    public override int engineDoFinal(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset)
    {
         var self = this;
        
         if (cat.isDebugEnabled())
            cat.debug("start: engineDoFinal(input.length=" + ((input != null) ? (input.Length) : 0) + ",inputOffset:" + inputOffset + ",inputLen:" + inputLen + ",output.length:" + output.Length + "," + "outputOffset:" + outputOffset + ")" + self.getStatusDescription());
        int len = 0;
        // The estimate covers inputLen plus buffered bytes and is checked against output before
        // anything is processed.
        int estimation = this.engineGetOutputSize(inputLen);
        if ((outputOffset + estimation > output.Length))
            throw new global::javax.crypto.ShortBufferException("the output buffer is too short: inputLen=" + inputLen + ", " + "outputOffset=" + outputOffset + " output size:" + estimation + ", output.length:" + output.Length);

        if (this.opmode == global::javax.crypto.Cipher.ENCRYPT_MODE)
        {
            // handle final bytes for encryption
            if (input != null) len = this.engineUpdate(input, inputOffset, inputLen, output, outputOffset);
            // Without padding, leftover bytes that do not fill a block cannot be encrypted; they
            // stay in buffer when this throws.
            if (!this.hasPadding && this.bufferOffset != 0)
                throw new global::javax.crypto.IllegalBlockSizeException("message is not multiple of block size.");
            // DoPadding fills buffer to a whole block and the flushing call without input encrypts
            // it. Example with blockSize 8 and 3 bytes left: five bytes of value 5 are added and
            // one block is written. With no padding, buffer is empty here and nothing is written.
            this.DoPadding();
            len += this.engineUpdate(null, 0, 0, output, outputOffset + len);
            // Back to the state init left (feedback from the IV), so the next message needs no new init.
            if (this.mode != this.ECB_MODE) global::java.lang.System.arraycopy(this.IV, 0, this.feedbackBlock, 0, this.blockSize);
        }
        else
        {
            // Buffered plus new bytes must end on a block boundary; for example, 5 buffered plus
            // 11 new bytes is accepted with blockSize 16.
            if ((inputLen + this.bufferOffset) % this.blockSize != 0)
                throw new global::javax.crypto.IllegalBlockSizeException("message is not multiple of block size.");
            sbyte[] tmp = new sbyte[this.blockSize];
            // With lastBlock set, engineUpdate transforms every block instead of holding the last
            // one back.
            this.lastBlock = true;
            // The last blockSize input bytes are decrypted into tmp so padding can be removed; the
            // rest goes straight to output. Example with blockSize 16, nothing buffered and
            // inputLen 48: 32 bytes go to output and 16 to tmp.
            if (inputLen - this.blockSize >= 0)
            {
                len = this.engineUpdate(input, inputOffset, inputLen - this.blockSize, output, outputOffset);
                outputOffset += len;
                len += this.engineUpdate(input, inputOffset + inputLen - this.blockSize, this.blockSize, tmp, 0);
            }
            else
            {
                // For input shorter than a block, the buffered bytes complete the block, and the
                // decrypted block lands in tmp.
                len = this.engineUpdate(input, inputOffset, inputLen, tmp, 0);
            }
            // All blocks are through; back to the state init left, as when encrypting.
            this.lastBlock = false;
            if (this.mode != this.ECB_MODE) global::java.lang.System.arraycopy(this.IV, 0, this.feedbackBlock, 0, this.blockSize);
            // len 0 means no block was decrypted, so there is no padding to remove.
            if (len == 0) return 0; // case when nothing to do
            // A null result means the block was all padding, so a whole block is dropped from len.
            // Otherwise len drops by the pad length and the kept bytes follow the earlier output.
            // Example with blockSize 8 and last byte 3: len falls by 3 and five bytes are copied.
            sbyte[] withoutPadding = this.UndoPadding(tmp);
            if ((withoutPadding == null))
            {
                len -= this.blockSize;
            }
            else
            {
                len -= (this.blockSize - withoutPadding.Length);
                global::java.lang.System.arraycopy(withoutPadding, 0, output, outputOffset, withoutPadding.Length);
            }
        }
        if (cat.isDebugEnabled())
            cat.debug("end: engineDoFinal(byte[],int,int,byte[],int)=" + len + self.getStatusDescription());
        return len;
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;javax/crypto/IllegalBlockSizeException;java/security/InvalidKeyException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override sbyte[] engineWrap(global::java.security.Key key)
    {
        // Encrypts the key's encoded bytes as one complete message, using the direction set by
        // engineInit, where WRAP_MODE maps to encrypt.
        var encoded = key.getEncoded();
        try
        {
            return this.engineDoFinal(encoded, 0, encoded.Length);
        }
        catch (global::javax.crypto.BadPaddingException ex)
        {
            throw new global::java.security.InvalidKeyException("Unexpected error:" + ex);
        }
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/NoSuchAlgorithmException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public override global::java.security.Key engineUnwrap(sbyte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
    {
        sbyte[] decryptedKey;
        try
        {
            // The wrapped bytes are decrypted as one complete message, padding removed, before the
            // key is rebuilt.
            decryptedKey = this.engineDoFinal(wrappedKey, 0, wrappedKey.Length);
        }
        catch (global::javax.crypto.BadPaddingException ex)
        {
            throw new global::java.security.InvalidKeyException("Error decrypting key:" + ex);
        }
        catch (global::javax.crypto.IllegalBlockSizeException ex)
        {
            throw new global::java.security.InvalidKeyException("Error decrypting key:" + ex);
        }
        // create key
        try
        {
            // Private and public keys go through a key factory for the named algorithm from
            // CryptoFactory, decoding PKCS#8 and X.509 bytes respectively.
            switch (wrappedKeyType)
            {
                case 1: // private key
                {
                    global::java.security.KeyFactory keyFactory = CryptoFactory.getFactory().createKeyFactory(wrappedKeyAlgorithm, "J128");
                    return keyFactory.generatePrivate(new global::java.security.spec.PKCS8EncodedKeySpec(decryptedKey));
                }

                case 0: // public key
                {
                    global::java.security.KeyFactory keyFactory = CryptoFactory.getFactory().createKeyFactory(wrappedKeyAlgorithm, "J128");
                    return keyFactory.generatePublic(new global::java.security.spec.X509EncodedKeySpec(decryptedKey));
                }

                case 2: // secret key
                {
                    try
                    {
                        // If no secret key factory exists for the algorithm, a plain SecretKeySpec
                        // over the decrypted bytes is returned instead.
                        global::javax.crypto.SecretKeyFactory skeyFactory = CryptoFactory.getFactory().createSecretKeyFactory(wrappedKeyAlgorithm, "J128");
                        return skeyFactory.generateSecret(new global::javax.crypto.spec.SecretKeySpec(decryptedKey, wrappedKeyAlgorithm));
                    }
                    catch (global::java.security.NoSuchAlgorithmException)
                    {
                        return new global::javax.crypto.spec.SecretKeySpec(decryptedKey, wrappedKeyAlgorithm);
                    }
                }

                default:
                {
                    throw new global::java.security.InvalidKeyException("Invalid key type :" + wrappedKeyType);
                }
            }
        }
        catch (global::java.security.NoSuchProviderException ex)
        {
            throw new global::java.security.InvalidKeyException("Error creating key factory:" + ex);
        }
        catch (global::java.security.spec.InvalidKeySpecException ex)
        {
            throw new global::java.security.InvalidKeyException("Error creating key :" + ex);
        }
    }

    /// <summary>
    /// Pads buffer in place to a full block with bytes whose value is the pad count and marks it
    /// full. With bufferOffset 0 the whole block is padding, so padded output grows by 1 to
    /// blockSize bytes.
    /// </summary>
    private void DoPadding()
    {
        cat.debug("DoPadding()");
        if (!this.hasPadding)
        {
            // nothing to do, no pending bytes remain
        }
        else
        {
            int paddingInt = this.blockSize - this.bufferOffset;
            sbyte paddingByte = (sbyte)paddingInt;
            for (int i = this.bufferOffset; i < this.blockSize; i++)
            {
                this.buffer[i] = paddingByte;
            }
            this.bufferOffset = this.blockSize;
        }
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;javax/crypto/BadPaddingException;")]
    private sbyte[] UndoPadding(sbyte[] input)
    {
        // Without padding, the block is returned whole as a copy.
        if (!this.hasPadding)
        {
            return (sbyte[])input.Clone();
        }
        // The pad length is read from the last byte of the block.
        sbyte paddingByte = input[input.Length - 1];
        // A block that is all padding is signalled by null instead of an empty array;
        // engineDoFinal then subtracts a whole block from its count.
        if (paddingByte == this.blockSize)
        {
            cat.debug("UndoPadding(" + input.Length + "): null");
            return null;
        }
        if (((((paddingByte < 0) || (paddingByte > this.blockSize))) || (input.Length != this.blockSize)))
        {
            throw new global::javax.crypto.BadPaddingException("not a PKCS#5 padding");
        }
        // Keeps the bytes before the padding; for example, blockSize 8 with pad length 3 keeps
        // five bytes.
        sbyte[] output = new sbyte[this.blockSize - paddingByte];
        global::java.lang.System.arraycopy(input, 0, output, 0, output.Length);
        cat.debug("UndoPadding(" + input.Length + ")=" + output.Length);
        return output;
    }

    /// <summary>
    /// Returns the stored key clone itself, for subclasses to read in init.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public virtual sbyte[] getKey()
    {
        return this.key;
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public virtual int getOpmode()
    {
        return this.opmode;
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/InvalidKeyException;")]
    public override int engineGetKeySize(global::java.security.Key key)
    {
        return 1;
    }

}
}
