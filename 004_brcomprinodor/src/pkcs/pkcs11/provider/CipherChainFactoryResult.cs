/*
 * Bundles a DataConsumer, an OutputSizeCalculator, a block size and an optional initialization
 * vector into one object whose public fields are readonly and set only by its constructors.
 */
using org.apache.log4j;
using java.lang;
using java.security;
using java.security.spec;
using java.security.interfaces;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;


namespace br.com.prinodor.pkcs.pkcs11.provider
{
	/// <summary> Holds the set of objects required to do the processing of
	/// Symmetric cipher operations: Padding, Modes, and Operation
	/// </summary>
	public class CipherChainFactoryResult
	{
		/// <summary>
		/// Delegates with a null IV, so results built without an initialization vector expose iv as
		/// null.
		/// </summary>
		public CipherChainFactoryResult(DataConsumer consumer, OutputSizeCalculator outputSizeCalculator, int blockSize):this(consumer, outputSizeCalculator, blockSize, null)
		{
		}
		
		public CipherChainFactoryResult(DataConsumer consumer, OutputSizeCalculator outputSizeCalculator, int blockSize, sbyte[] iv)
		{
			this.consumer = consumer;
			this.outputSizeCalculator = outputSizeCalculator;
			this.blockSize = blockSize;
			// Stores the array reference as given, so later writes by the caller to that array
			// show through iv.
			this.iv = iv;
		}

	    public
	    readonly DataConsumer consumer;
	    public
	    readonly OutputSizeCalculator outputSizeCalculator;
	    public
	    readonly int blockSize;
	    public
	    readonly sbyte[] iv;

	    /// <exception cref="CloneNotSupportedException"/>
	    public virtual object
	    MemberwiseClone()
	    {
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	    }

	    public override string ToString()
	    {
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	    }
	}
}
