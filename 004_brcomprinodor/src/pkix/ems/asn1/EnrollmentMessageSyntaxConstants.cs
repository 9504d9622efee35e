/*
 * An empty placeholder class for the enrollment message syntax module; its constructor does
 * nothing, and cloning and ToString pass straight to the runtime object helpers.
 */
using com.ms.vjsharp.cor;
using j = com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.ems.asn1
{
		public class EnrollmentMessageSyntaxConstants
		{
			public EnrollmentMessageSyntaxConstants()
			{
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
			public new virtual object MemberwiseClone()
			{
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
