namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	/// <summary>
	/// This Class allowes to generate a message digest by using a software
	/// mechanism. It is a DataConsumer and uses another DataConsumer that gets
	/// the result of the digest operation.
	/// </summary>
	public class SoftDigestConsumer : FilterDataConsumer
	{
	    private java.security.MessageDigest digest;
        
        /// <summary>
        /// Construct a new SoftDigestConsumer with the given next consumer and 
        /// messagedigest. The digest will be reseted in the constructor.
        /// </summary>
        public SoftDigestConsumer(DataConsumer nextConsumer, java.security.MessageDigest digest) : base(nextConsumer)
		{
			this.digest = digest;
            // Reset here so data fed into the digest before construction does not affect the
            // result.
            digest.reset();
		}
		
		/// <summary>
		/// Put the given data into the digest.
		/// </summary>
		public override void  consume(ByteBufferRef ref_Renamed)
		{
            // Only updates the digest; nothing is passed to the next consumer in this method.
            digest.update(ref_Renamed.getBuffer(), ref_Renamed.getOffset(), ref_Renamed.getLen());
		}

		/// <summary>
		/// Passes the digest to the next consumer and flushes it; the digest starts again.
		/// </summary>
		public override void  flush()
		{
			nextConsumer.consume(new ByteBufferRef(digest.digest()));
			nextConsumer.flush();
		}
	}
}
