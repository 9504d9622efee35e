/*
 * Converts name attributes to encoded bytes and back through one shared FORMAT instance, using
 * X509Principal for the encoding. encodeAttribute sends each accepted input type to
 * X509Principal.getEncoded. getSerializableValue reuses it, so the stored values are byte arrays.
 * decodeAttribute tries to parse the bytes and falls back to returning them raw.
 */
using System;
using java.io;
using java.lang;
using java.security;
using org.apache.log4j;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs11
{   
	public class X509NameAttributeFormat
		: AttributeFormat, java.io.Serializable
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkcs.pkcs11.X509NameAttributeFormat));

		private X509NameAttributeFormat()
			: base("X509Name")
		{
		}

		public static readonly br.com.prinodor.pkcs.pkcs11.X509NameAttributeFormat FORMAT = new br.com.prinodor.pkcs.pkcs11.X509NameAttributeFormat
                                                                                           (); 

		public override sbyte[] encodeAttribute(object value, br.com.prinodor.pkcs.pkcs11.LocalEncoder encoder)
		{
			// Inputs are handled in this order. Bytes pass through unchanged. Null becomes the
			// encoding of a principal built from an empty string. An X509Principal is encoded
			// directly, and any other Principal is wrapped first. Anything else is turned into
			// text and parsed.
			if ((value is sbyte[]))
			{
				return (sbyte[])value;
			}
			else
			{
				try
				{
					if (value == null)
					{
						return new br.com.prinodor.pkix.x509.X509Principal("").getEncoded();
					}
					else
					{
						if ((value is br.com.prinodor.pkix.x509.X509Principal))
						{
							return ((br.com.prinodor.pkix.x509.X509Principal)value).getEncoded();
						}
						else
						{
							if ((value is java.security.Principal))
							{             
								return new br.com.prinodor.pkix.x509.X509Principal((java.security.Principal)value).getEncoded();
							}
							else
							{
								string str = ((System.String)global::com.ms.vjsharp.lang.ObjectImpl.toString(value));
                                X509Principal principal = new X509Principal(str);
                                return principal.getEncoded();
							}
						}
					}
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
                    // An X509Exception from any branch is logged and then rethrown as
                    // IllegalArgumentException, so callers see a single unchecked failure type.
                    cat.error(new java.lang.StringBuffer().append("Invalid attribute format:").append(e).ToString());

					throw new java.lang.IllegalArgumentException(((new java.lang.StringBuffer("Invalid attribute format :").append((object)e)).ToString()));
				}
			}
		}

		public override object decodeAttribute(sbyte[] value, br.com.prinodor.pkcs.pkcs11.LocalEncoder encoder)
		{
			object val;
			try
			{
				// Bytes that X509Principal cannot parse are returned as the same array, so the
				// result is either an X509Principal or an sbyte[].
				val = new X509Principal(value);
			}
			catch (br.com.prinodor.pkix.x509.X509Exception)
			{
				val = value;
			}
			return val;
		}

		public override object getSerializableValue(object o)
		{
			// Passes a null encoder, which works because no branch of encodeAttribute uses the
			// encoder.
			return this.encodeAttribute(o, null);
		}
	}
}
