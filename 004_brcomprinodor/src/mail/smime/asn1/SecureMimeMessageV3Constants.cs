/*
 * Carries no constants or state: only a public constructor, a clone override returning
 * base.MemberwiseClone's copy, and a ToString delegating to ObjectImpl.jloToString.
 */
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace mail{
				namespace smime{
					namespace asn1{
						
public  class SecureMimeMessageV3Constants
{
	public SecureMimeMessageV3Constants()
	{
	}
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public virtual object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	[JavaFlags(4227073)]
	public override string ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
					}
				}
			}
		}
	}
}
