/*
 * Checked exception that LicenseValidator's verify methods throw when a license property is
 * missing or does not match.
 */
using System;
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace license{
				
public  class InvalidPropertyException
		:  java.lang.Exception
{
	public InvalidPropertyException()
	{
	}
	
	public InvalidPropertyException(string s)
		: base(s)
	{
	}
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public override object MemberwiseClone()
	{
		// Only the shallow copy from base.MemberwiseClone is returned.
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
			}
		}
	}
}
