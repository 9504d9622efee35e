/*
 * Feeds the bytes an ASN.1 encoder writes into a java.security.MessageDigest instead of storing
 * them, so content can be hashed without being held in memory. Each add method first checks that
 * the target is still open, then passes the data to the digest. close finishes the hash once and
 * caches it, and getDigest calls close itself before returning that cached array. After closing,
 * any further add throws EncodingException.
 */
namespace br.com.prinodor.pkcs.pkcs7
{
	
	using br.com.prinodor.asn1;
	using global::com.ms.vjsharp.cor;
	using System;
	
	[JavaInterfaces("1;br/com/prinodor/asn1/EncodingTarget;")]
	public class MessageDigestEncodingTarget : EncodingTarget
	{
		/// <summary>
		/// Set by the first close; from then on every add method is rejected by checkClosed.
		/// </summary>
		private bool closed;
		/// <summary>
		/// Null until close runs; after that it holds the finished hash, returned by every
		/// getDigest call.
		/// </summary>
		private sbyte[] digest;
		private readonly java.security.MessageDigest md;
		
		public MessageDigestEncodingTarget(java.security.MessageDigest md)
		{
			this.md = md;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual void  addByte(sbyte b)
		{
			// The single byte is wrapped in a one-element array so it goes through the same closed
			// check and update path as whole arrays.
			sbyte[] temp = new sbyte[1];
			temp[0] = b;
			addByteArray(temp);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual void  addByteArray(sbyte[] b)
		{
			checkClosed();
			md.update(b);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual void  addByteArray(sbyte[] b, int start, int len)
		{
			checkClosed();
			md.update(b, start, len);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual void  addByteSource(ByteSource bs)
		{
			checkClosed();
			try {
				// A 64 KiB buffer is reused for every read, and only the first length bytes of
				// each read are hashed, so a partly filled buffer adds no stale bytes. The loop
				// stops on the first read that returns zero or a negative count.
				sbyte[] bytes = new sbyte[65536];
				ByteSourceStream stream = bs.getReadStream();
				int length;
				while ((length = stream.readBytes(bytes)) > 0) {
					md.update(bytes, 0, length);
				}
			} catch (ByteSourceException e) {
				// The read failure is wrapped with its cause, so callers handle only
				// EncodingException.
				throw new EncodingException("Error reading byte source", e);
			}
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual void addInputStream(java.io.InputStream stream)
		{
			checkClosed();
			try
			{
				sbyte[] bytes = new sbyte[65536];
				int length;
				// InputStream.read returns -1 at end of stream, which ends the loop; an
				// IOException is rewrapped below as EncodingException.
				while ((length = stream.read(bytes)) > 0)
					md.update(bytes, 0, length);
			}
			catch (java.io.IOException e)
			{
				throw new EncodingException("Error reading input stream", e);
			}
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		private void  checkClosed()
		{
			if (closed)
				throw new EncodingException("Target already closed");
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual void  close()
		{
			// The guard keeps close idempotent. MessageDigest.digest resets the digest, so a
			// second call would replace the cached hash with the hash of empty input.
			if (!closed)
			{
				closed = true;
				digest = md.digest();
			}
		}
		
		public virtual sbyte[] getDigest()
		{
			try
			{
				// close may run here for the first time, so calling getDigest ends the target and
				// later adds throw.
				close();
			}
			catch (EncodingException e)
			{
				e.printStackTrace();
				throw new java.lang.RuntimeException("Unexpected exception");
			}
			return digest;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]
		public virtual System.Object MemberwiseClone()
		{
			// Runs the runtime's clone hook before the shallow copy, so a clone shares the same
			// MessageDigest and cached digest array.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
