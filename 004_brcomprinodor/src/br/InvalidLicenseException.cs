/*
 * Checked exception that LicenseValidator's constructor throws on any failure to read, verify or
 * load a license.
 */
using System;
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace license{
				
public  class InvalidLicenseException
		:  java.lang.Exception
{
	public InvalidLicenseException()
	{
	}
	
	public InvalidLicenseException(string s)
		: base(s)
	{
	}
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public override object MemberwiseClone()
	{
		// ObjectImpl.clone's result goes unused; the returned copy comes from
		// base.MemberwiseClone.
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
			}
		}
	}
}
