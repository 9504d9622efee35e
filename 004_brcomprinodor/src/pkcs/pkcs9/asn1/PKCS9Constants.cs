using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	/// <summary>
	/// Holds no members of its own here; used as the holder of attribute type identifiers
	/// referenced by the attribute classes.
	/// </summary>
	public class PKCS9Constants
	{
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

        [JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
