/*
 * Certificate-set filter that inverts the result of the filter it wraps.
 */
using System;
namespace br.com.prinodor.pkix.x509.certstore
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertSetViewFilter;")]
	public class NotFilter : CertSetViewFilter
	{
		private readonly CertSetViewFilter filter;
		
		public NotFilter(CertSetViewFilter filter)
		{
			this.filter = filter;
		}
		
		public virtual bool accepted(CertEntry entry)
		{
			bool not = true;
			
			// XOR with true negates the wrapped result: true from the inner filter gives false,
			// and false gives true.
			return (filter.accepted(entry) ^ not);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
