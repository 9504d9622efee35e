/*
 * Models a certificate extension SEQUENCE: an object identifier, a critical flag and an octet
 * string value, encoded in that order. The flag defaults to FALSE. It is written only when it is
 * TRUE, or when decoding found it written explicitly, which _critical remembers.
 * recalculateContentSize and encodeContent apply the same test, so the size and the bytes agree.
 * decodeContent peeks at the next tag to tell whether the flag is present. Setters reject null and
 * return this for chaining.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class Extension : global::br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Shared default value FALSE. It is compared with Equals to decide omission, and it is
		/// assigned by reference when a decoded extension has no flag.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Boolean CRITICAL_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		private br.com.prinodor.asn1.ASN1ObjectIdentifier extnID;
		private br.com.prinodor.asn1.ASN1Boolean critical;
		/// <summary>
		/// Set only when decoding reads a flag, to a clone of it; when it is non-null and FALSE, an
		/// explicit FALSE is written back.
		/// </summary>
		private br.com.prinodor.asn1.ASN1Boolean _critical;
		private br.com.prinodor.asn1.ASN1OctetString extnValue;
		/// <summary>
		/// Used only through hasTag, to test whether the next decoded tag is an ASN1Boolean's.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Boolean CRITICAL_PROTO = new br.com.prinodor.asn1.ASN1Boolean();
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(global::br.com.prinodor.asn1.Encoder encoder)
		{
			int contentSize = 0;
			if ((extnID == null))
			{
				throw new global::java.lang.RuntimeException(@"Campo extnID nao pode ser nulo"
				);
			}
			extnID._recalculateSize(encoder);
			contentSize += extnID.get_Size();
			if ((critical == null))
			{
				throw new global::java.lang.RuntimeException(@"Campo critical nao pode ser nulo"
				);
			}
			// Example: TRUE is counted. FALSE set by setCritical on a new object, with _critical
			// null, is omitted. FALSE decoded from explicit bytes is counted again, because
			// _critical equals the default.
			if (!critical.Equals(CRITICAL_DEFAULT) || ((_critical != null) && _critical.Equals(CRITICAL_DEFAULT)))
			{
				critical._recalculateSize(encoder);
				contentSize += critical.get_Size();
			}
			if ((extnValue == null))
			{
				throw new global::java.lang.RuntimeException(@"Campo extnValue nao pode ser nulo"
				);
			}
			extnValue._recalculateSize(encoder);
			contentSize += extnValue.get_Size();
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void encodeContent(global::br.com.prinodor.asn1.Encoder encoder)
		{
			if ((extnID == null))
			{
				throw new global::br.com.prinodor.asn1.EncodingException(@"Campo extnID nao pode ser nulo"
				);
			}
			extnID._encode(encoder);
			if ((critical == null))
			{
				throw new global::br.com.prinodor.asn1.EncodingException(@"Campo critical nao pode ser nulo"
				);
			}
			// This test must match the one in recalculateContentSize exactly, or the written
			// length would disagree with the bytes.
			if (!critical.Equals(CRITICAL_DEFAULT) || ((_critical != null) && _critical.Equals(CRITICAL_DEFAULT)))
			{
				critical._encode(encoder);
			}
			if ((extnValue == null))
			{
				throw new global::br.com.prinodor.asn1.EncodingException(@"Campo extnValue nao pode ser nulo"
				);
			}
			extnValue._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void decodeContent(global::br.com.prinodor.asn1.Decoder decoder, int length)
		{
			if ((extnID == null))
			{
				extnID = new global::br.com.prinodor.asn1.ASN1ObjectIdentifier();
			}
			extnID._decode(decoder);
			// Only a tag that matches ASN1Boolean means the optional flag is present; otherwise
			// the next element is read as extnValue.
			if (CRITICAL_PROTO.hasTag(decoder.peekTag()))
			{
				// A fresh ASN1Boolean is made when critical still refers to the shared
				// CRITICAL_DEFAULT, so _decode is never applied to that static instance, which
				// every extension can hold.
				if ((critical == null) || ((System.Object) critical == (System.Object) CRITICAL_DEFAULT))
				{
					critical = new global::br.com.prinodor.asn1.ASN1Boolean();
				}
				critical._decode(decoder);
				// The clone is kept so that encoding can tell an explicitly decoded FALSE from a
				// default one.
				_critical = (global::br.com.prinodor.asn1.ASN1Boolean) global::com.ms.vjsharp.lang.ObjectImpl.clone(critical);
			}
			else
			{
				// Points at the shared default rather than a copy; the check above replaces it
				// before any later decode writes into critical.
				critical = CRITICAL_DEFAULT;
			}
			if ((extnValue == null))
			{
				extnValue = new global::br.com.prinodor.asn1.ASN1OctetString();
			}
			extnValue._decode(decoder);
		}
		
		public override void toString(global::System.String tab, java.lang.StringBuffer sb)
		{
			// Prints each field on its own line under the header, or a null line for a missing
			// field.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq Extension : \n").ToString());
			if ((extnID != null))
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  extnID :").ToString());
				extnID.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   extnID : null\n").ToString());
			}
			if ((critical != null))
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  critical :").ToString());
				critical.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   critical : null\n").ToString());
			}
			if ((extnValue != null))
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  extnValue :").ToString());
				extnValue.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   extnValue : null\n").ToString());
			}
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnID(global::br.com.prinodor.asn1.ASN1ObjectIdentifier extnID)
		{
			if (((object) extnID == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnID"
				);
			}
			// Stores a new identifier built from the argument's getID(), not the argument object.
			this.extnID = new global::br.com.prinodor.asn1.ASN1ObjectIdentifier(extnID.getID());
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnID(int[] oid)
		{
			if (((object) oid == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnID"
				);
			}
			extnID = new global::br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}
		
		/// <summary>
		/// prefix and oid are combined by the ASN1ObjectIdentifier constructor; a null in either is
		/// rejected first.
		/// </summary>
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnID(global::br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (((((object) prefix == null) || ((object) oid == null))))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnID"
				);
			}
			extnID = new global::br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		
		/// <summary>
		/// The string form can throw NumberFormatException, as the attribute declares.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnID(global::System.String oid)
		{
			if (((object) oid == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnID"
				);
			}
			extnID = new global::br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnID(global::br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, global::System.String oid)
		{
			if (((((object) prefix == null) || ((object) oid == null))))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnID"
				);
			}
			extnID = new global::br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1ObjectIdentifier getExtnID()
		{
			return extnID;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setCritical(bool critical)
		{
			// Any call, even with false, replaces the shared or decoded object with a new one;
			// whether the flag is written still follows the test in encodeContent.
			this.critical = new global::br.com.prinodor.asn1.ASN1Boolean(critical);
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1Boolean getCritical()
		{
			return critical;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnValue(global::br.com.prinodor.asn1.ASN1OctetString extnValue)
		{
			if (((object) extnValue == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnValue"
				);
			}
			// Keeps the caller's object itself, so later changes to it show in this extension's
			// encoding.
			this.extnValue = extnValue;
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnValue(sbyte[] bytes)
		{
			if (((object) bytes == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnValue"
				);
			}
			extnValue = new global::br.com.prinodor.asn1.ASN1OctetString(bytes);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnValue(global::br.com.prinodor.asn1.ASN1Object asn1Object)
		{
			if (((object) asn1Object == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnValue"
				);
			}
			// Wraps the ASN1Object in a new octet string; this overload is declared to throw
			// EncodingException.
			extnValue = new global::br.com.prinodor.asn1.ASN1OctetString(asn1Object);
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.Extension setExtnValue(global::br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (((object) byteSource == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extnValue"
				);
			}
			extnValue = new global::br.com.prinodor.asn1.ASN1OctetString(byteSource);
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1OctetString getExtnValue()
		{
			return extnValue;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public Extension()
		{
			// Starts from a clone of the default, so a new extension does not hold
			// CRITICAL_DEFAULT itself; with _critical null, the flag is omitted until it is set to
			// TRUE.
			critical = (global::br.com.prinodor.asn1.ASN1Boolean) global::com.ms.vjsharp.lang.ObjectImpl.clone(CRITICAL_DEFAULT);
		}
	}
}
