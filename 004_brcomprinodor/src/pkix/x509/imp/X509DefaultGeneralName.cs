/*
 * Wraps an ASN.1 object as a general name of a given numeric type, with equality and hashing based
 * on the object's encoded bytes. The nested Factory lets code that holds only the
 * X509GeneralNameFactory interface create instances through the private static createGeneralName.
 * The encoding is produced on the first call to equals or valueHashCode and then reused, and the
 * hash is cached the same way.
 */
namespace br.com.prinodor.pkix.x509.imp{
    using System;
    
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509;

	public partial class X509DefaultGeneralName:X509GeneralName
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(X509DefaultGeneralName));
		private ASN1Object @object;
		private sbyte[] encoded;
		/// <summary>
		/// Boxed so that null can mean the hash has not been computed yet.
		/// </summary>
		private java.lang.Integer cachedHashCode;
		/// <summary>
		/// Each createGeneralName call on this factory builds a new X509DefaultGeneralName from the
		/// type and object.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(42)]
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/imp/X509GeneralName+X509GeneralNameFactory;")]
		private class Factory:X509GeneralName.X509GeneralNameFactory
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
            virtual public X509GeneralName createGeneralName(int type, ASN1Object @object)
			{
				return X509DefaultGeneralName.createGeneralName(type, @object);
			}
			[global::com.ms.vjsharp.cor.JavaFlags(2)]
            public Factory()
			{
			}
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			public virtual new System.Object MemberwiseClone()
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
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		private static X509GeneralName createGeneralName(int type, ASN1Object @object)
		{
			return new X509DefaultGeneralName(type, @object);
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public X509DefaultGeneralName(int type, ASN1Object @object):base(type)
		{
			this.@object = @object;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override ASN1Object getASN1Object()
		{
			return @object;
		}
		
		private sbyte[] getEncoded()
		{
			if (encoded == null)
			{
				try
				{
					encoded = @object.getBytes();
				}
				catch (br.com.prinodor.asn1.EncodingException e)
				{
					System.String msg = "Unexpected encoding error";
					cat.error(msg, e);
					throw new java.lang.RuntimeException(msg + ": " + e.getMessage());
				}
			}
			return encoded;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool equals(X509GeneralName gname)
		{
			X509DefaultGeneralName _this_ = this;
			X509DefaultGeneralName _gname_ = (X509DefaultGeneralName) gname;
			
			// Two names are equal when their encodings match byte for byte; the cast requires
			// gname to be an X509DefaultGeneralName.
			return br.com.prinodor.misc.Arrays.equals(_gname_.getEncoded(), _this_.getEncoded());
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int valueHashCode()
		{
			X509DefaultGeneralName _this_ = this;
			// The hash is computed from the encoding on the first call only, so later calls skip
			// both encoding and hashing.
			if (cachedHashCode == null)
				cachedHashCode = new java.lang.Integer(calcHashCode(_this_.getEncoded()));
			return cachedHashCode.intValue();
			
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  valueToString(java.lang.StringBuffer sb, System.String tab)
		{
			// Appends @object's own text form into sb, indented by tab.
			@object.toString(tab, sb);
		}

	}
}
