using com.ms.vjsharp.cor;
using j = com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.ess.asn1
{
		/// <summary>
		/// Holds no members of its own; constructing it has no effect beyond an empty object.
		/// </summary>
		public class ExtendedSecurityServicesConstants
		{
			public ExtendedSecurityServicesConstants()
			{
			}
			[JavaFlags(4227076)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public new virtual object MemberwiseClone()
			{
				// Runs the Java clone check before the shallow copy so clone semantics follow the
				// Java runtime.
				j.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return j.ObjectImpl.jloToString(this);
			}
		}
}
