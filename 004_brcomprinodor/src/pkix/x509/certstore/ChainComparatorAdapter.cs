/*
 * Lets a ChainComparator be used wherever a java.util.Comparator is expected, by casting both
 * arguments to CertChain and delegating to the wrapped comparator.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore{
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/util/Comparator;")]
	public class ChainComparatorAdapter:java.util.Comparator
	{
		private readonly br.com.prinodor.pkix.x509.certstore.ChainComparator comparator;
		
		public ChainComparatorAdapter(br.com.prinodor.pkix.x509.certstore.ChainComparator comparator)
		{
			this.comparator = comparator;
		}
		
		/// <summary>
		/// Both arguments must be CertChain instances; anything else fails the cast with an
		/// invalid-cast exception before the comparator runs.
		/// </summary>
		public virtual int compare(System.Object obj1, System.Object obj2)
		{
			return comparator.compare((br.com.prinodor.pkix.x509.certstore.CertChain) obj1, (br.com.prinodor.pkix.x509.certstore.CertChain) obj2);
		}
		
		/// <summary>
		/// Two adapters are equal when their wrapped comparators are equal under the comparator's
		/// own equals.
		/// </summary>
		public  override bool Equals(System.Object o)
		{
			return comparator.equals(((br.com.prinodor.pkix.x509.certstore.ChainComparatorAdapter) o).comparator);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual  object  MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
