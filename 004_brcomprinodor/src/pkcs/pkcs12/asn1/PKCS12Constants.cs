/*
 * Declares no constants and no state. It offers only a public constructor, a public shallow copy
 * and default object text.
 */
using System;
using java.io;

namespace br.com.prinodor.pkcs.pkcs12.asn1
{
	public class PKCS12Constants
	{
        public PKCS12Constants()
		{
		}

		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
