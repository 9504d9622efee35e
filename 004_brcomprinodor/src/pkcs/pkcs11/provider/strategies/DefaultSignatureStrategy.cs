/*
 * Holds the front consumer of a signature chain and an optional verifier, set once in the
 * constructor and read back through getters.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using org.apache.log4j;
namespace br.com.prinodor.pkcs.pkcs11.provider.strategies
{
	public class DefaultSignatureStrategy : SignatureStrategy
	{
		private readonly DataConsumer frontConsumer;
		private readonly SignatureVerifier verifier;
		/// <summary>
		/// The one-argument form leaves the verifier null.
		/// </summary>
		public DefaultSignatureStrategy(DataConsumer frontConsumer):this(frontConsumer, null)
		{
			/* empty block */
		}
		public DefaultSignatureStrategy(DataConsumer frontConsumer, SignatureVerifier verifier)
		{
			this.frontConsumer = frontConsumer;
			this.verifier = verifier;
		}
		public virtual DataConsumer getFrontConsumer()
		{
			return frontConsumer;
		}
		public virtual SignatureVerifier getVerifier()
		{
			return verifier;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first, so an exception from it stops the copy; the copy is the
			// shallow one from MemberwiseClone, sharing frontConsumer and verifier.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	} //end of DefaultSignatureStrategy
}
