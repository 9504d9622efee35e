/*
 * Returns a block size fixed when the object is built, whatever algorithm parameter spec is passed
 * in. Every caller that goes through the BlockSizeCalculator interface therefore gets the same
 * size.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkcs.pkcs11.provider;
using java.security.spec;

namespace br.com.prinodor.pkcs.pkcs11.provider.strategies {
	public class FixedBlockSizeCalculator : BlockSizeCalculator {

		private readonly int blockSize;
		public FixedBlockSizeCalculator(int blockSize) {
			this.blockSize = blockSize;
		}
		/// <summary>
		/// The spec is never read, so any spec gets the stored size back, null included.
		/// </summary>
		public virtual int calcBlockSize(AlgorithmParameterSpec spec) {
			return this.blockSize;
		}

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
