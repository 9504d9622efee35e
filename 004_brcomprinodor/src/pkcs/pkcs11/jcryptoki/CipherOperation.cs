/*
 * Runs one encrypt or decrypt operation on a token session through the functions object, and
 * buffers the token's output so callers can take it in pieces. The constructor checks its
 * arguments, requires algorithm information for the mechanism, and starts the operation on the
 * token. update, doFinal and singleOperation then pass data to the token, throw on a nonzero
 * return value, and append the output to a shared BufferList. Output that did not fit the caller's
 * array stays queued, and later reads return it.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	using Debug = br.com.prinodor.debug.Debug;
	public class CipherOperation
	{
		private class Buffer
		{
			private int pos;
			private sbyte[] buffer;

            public Buffer(sbyte[] buffer, int pos)
			{
				this.pos = pos;
				this.buffer = buffer;
			}
			
			public virtual int get(sbyte[] @out, int offset, int len)
			{
				if (len == 0 && (pos >= buffer.Length))
					return 0;
				
				if (len > buffer.Length - pos)
					len = buffer.Length - pos;
				SupportClass.ArraycopyPrimitive(buffer, pos, @out, offset, len);
				return len;
			}
			
			public virtual int getRest()
			{
				return buffer.Length - pos;
			}
			
			public virtual bool isEmpty()
			{
				return (getRest() > 0) ? false:true;
			}
			
			public virtual System.Object MemberwiseClone()
			{
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
		    }
			
			override public System.String ToString()
			{
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
		
		/// <summary>
		/// The constructor accepts only these two mode values and fails its parameter check on any
		/// other.
		/// </summary>
		private const int ENCRYPT_MODE = 1;
		private const int DECRYPT_MODE = 2;
		
		private int cipherMode;
        private SessionHandle sessionHandle;
		private CryptokiFunctions func;
		private AlgorithmInformation info;
		
		/// <summary>
		/// Holds token output not yet handed to the caller, across the update, doFinal and
		/// single-operation calls.
		/// </summary>
		private BufferList bufferList;
		
		// Set when the token final call has completed but its output is still queued.
		private bool finalPending;
		
		/// <throws>  CryptokiException </throws>
		public CipherOperation(int cipherMode, Session session, MechanismType type, KeyObject key, sbyte[] @params)
		{
			bufferList = new BufferList();
			Debug.checkParam(cipherMode == ENCRYPT_MODE || cipherMode == DECRYPT_MODE, "cipherMode must be either Cipher.ENCRYPT_MODE or Cipher.DECRYPT_MODE");
			Debug.checkParam(session != null, "session cannot be null");
			Debug.checkParam(type != null, "type cannot be null");
			Debug.checkParam(key != null, "key cannot be null");
			
			sessionHandle = session.getHandle();

            // Only mechanisms registered in AlgorithmInformation pass this check, so for any other
            // mechanism the operation is never started on the token.
            info = AlgorithmInformation.getInstance(type);
            if (info == null)
                throw new CryptokiException("No algorithm information is registered for mechanism " + type);

            this.cipherMode = cipherMode;
			func = session.getFunctions();
			// The init call uses the session handle taken above, and every later token call on
			// this object reuses that handle.
			if (cipherMode == ENCRYPT_MODE)
				func.encryptInit(sessionHandle, type, @params, key.getHandle());
			else
				func.decryptInit(sessionHandle, type, @params, key.getHandle());
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual int update(sbyte[] data, int dataOffset, int dataLen, sbyte[] output, int outputOffset, int outputLen)
		{
			CipherResult result;
			if (cipherMode == ENCRYPT_MODE)
				result = func.encryptUpdate(sessionHandle, data, dataOffset, dataLen);
			else
				result = func.decryptUpdate(sessionHandle, data, dataOffset, dataLen);
			
			if (result.getResult().getValue() != 0)
				throw new CryptokiException(result.getResult());
			
			sbyte[] decrypted = result.getData();
			// The token output is queued behind any leftover bytes, and then at most outputLen
			// bytes are copied out. The rest waits for the next update or doFinal, so the returned
			// count can be smaller than what the token produced.
			bufferList.addBuffer(decrypted, 0);
			
			return this.bufferList.readBuffer(output, outputOffset, outputLen);
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual sbyte[] update(sbyte[] data, int offset, int len)
		{
			CipherResult result;
			if (cipherMode == ENCRYPT_MODE)
				result = func.encryptUpdate(sessionHandle, data, offset, len);
			else
				result = func.decryptUpdate(sessionHandle, data, offset, len);
			
			if (result.getResult().getValue() != 0)
				throw new CryptokiException(result.getResult());
			
			sbyte[] decrypted = result.getData();
			bufferList.addBuffer(decrypted, 0);

            // Returns everything queued, including bytes left over from earlier calls that used a
            // short output array.
            int size = this.bufferList.getBufferSize();
			sbyte[] allDecrypted = new sbyte[size];
			this.bufferList.readBuffer(allDecrypted, 0, size);
			return allDecrypted;
		}
		
		public virtual int getOutputSize(int inputLen)
		{
			// inputLen is not used. The result is only the number of bytes already queued.
			return bufferList.getBufferSize();
		}
		
		/// <summary>
		/// Runs the token's final call and queues its output.
		/// </summary>
		/// <throws>  CryptokiException </throws>
		private void finish()
		{
			CipherResult result;
			if (cipherMode == ENCRYPT_MODE)
				result = func.encryptFinal(sessionHandle);
			else
				result = func.decryptFinal(sessionHandle);
			
			if (result.getResult().getValue() != 0)
				throw new CryptokiException(result.getResult());
			
			sbyte[] decrypted = result.getData();
			bufferList.addBuffer(decrypted, 0);
		}
		
		/// <throws>  CryptokiException </throws>
		/// <throws>  javax.crypto.ShortBufferException </throws>
		public virtual int doFinal(sbyte[] output, int offset, int len)
		{
			// Example: if the final output is 300 bytes and len is 256, this throws and sets
			// finalPending. A retry with len 512 skips finish and returns the 300 queued bytes.
			if (!finalPending)
				finish();

			if (this.bufferList.getBufferSize() > len)
			{
				finalPending = true;
				throw new javax.crypto.ShortBufferException("Buffer too small, rest=" + bufferList.getBufferSize());
			}
			finalPending = false;
			return this.bufferList.readBuffer(output, offset, len);
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual sbyte[] doFinal()
		{
			if (!finalPending)
				finish();
			finalPending = false;

            int size = this.bufferList.getBufferSize();
			sbyte[] allDecrypted = new sbyte[size];
			this.bufferList.readBuffer(allDecrypted, 0, size);
			return allDecrypted;
		}
		
		public virtual int getSingleOperationSize(int size)
		{
			return 0;
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual int singleOperation(sbyte[] input, int offset, int len, sbyte[] output, int outputOffset, int outputLen)
		{
			Debug.checkParam(input != null, "input cannot be null");
			Debug.checkParam(input.Length >= offset + len, "offset and len do not specify a valid range for the input buffer (length=" + input.Length + ")");
			Debug.checkParam(output != null, "output cannot be null");
			Debug.checkParam(output.Length >= outputOffset + outputLen, "outputOffset and outputLen do not specify a valid range for the output buffer (length=" + output.Length + ")");
			
			CipherResult result;
			if (cipherMode == ENCRYPT_MODE)
				result = func.encrypt(sessionHandle, input, offset, len);
			else
				result = func.decrypt(sessionHandle, input, offset, len);
			
			if (result.getResult().getValue() != 0)
				throw new CryptokiException(result.getResult());

            sbyte[] decrypted = result.getData();
			bufferList.addBuffer(decrypted, 0);

            // When the result exceeds outputLen this throws but leaves the output queued, so a
            // later read on this object still returns it.
            if (bufferList.getBufferSize() > outputLen)
                throw new CryptokiException("ShortBuffer " + outputLen + " < " + bufferList.getBufferSize());

			return bufferList.readBuffer(output, outputOffset, outputLen);
		}
		
		/// <throws>  CryptokiException </throws>
		public virtual sbyte[] singleOperation(sbyte[] input, int offset, int len)
		{
			CipherResult result;
			if (cipherMode == ENCRYPT_MODE)
				result = func.encrypt(sessionHandle, input, offset, len);
			else
				result = func.decrypt(sessionHandle, input, offset, len);
			
			if (result.getResult().getValue() != 0)
				throw new CryptokiException(result.getResult());
			
			sbyte[] decrypted = result.getData();
			bufferList.addBuffer(decrypted, 0);

            int size = this.bufferList.getBufferSize();
			sbyte[] allDecrypted = new sbyte[size];
			this.bufferList.readBuffer(allDecrypted, 0, size);
			return allDecrypted;
		}
		
		public virtual AlgorithmInformation getInfo()
		{
			return info;
		}
		
		public virtual System.Object MemberwiseClone()
		{
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
		
		override public System.String ToString()
		{
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
