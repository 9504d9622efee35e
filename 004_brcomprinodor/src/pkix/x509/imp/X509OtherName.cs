/*
 * Base for other-name general names, which carry an OID plus a DER value whose meaning depends on
 * that OID. A static map from OID string to class lets createGeneralName build the right subclass
 * while decoding. Unknown OIDs fall back to X509DefaultOtherName. Subclasses supply the value
 * bytes, decoding, equality, hashing and text. This class wraps the value in an AnotherName with
 * the OID, and folds the OID into equality and the hash.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.imp
{
	public abstract class X509OtherName : X509GeneralName
	{

		private static readonly Category cat = Category.getInstance(java.lang.Class.FromType(typeof(X509OtherName))
				.getName());
		/// <summary>
		/// Shared by all instances and filled only through registerOtherName. A later registration
		/// for the same OID replaces the earlier class.
		/// </summary>
		private static readonly java.util.Map oidMap = new java.util.HashMap();
		private static readonly java.lang.Class defaultOtherName;
		private string oid;

		static X509OtherName()
		{
			defaultOtherName = java.lang.Class.FromType(typeof(X509DefaultOtherName));
		}

		public abstract sbyte[] getValue();

		public abstract bool equalsOtherName(X509OtherName otherName);

		public abstract int otherNameValueHashCode();

		public abstract void otherNameValueToString(java.lang.StringBuffer sb, string tab);

		public abstract void decode(sbyte[] value);

		/// <summary>The text as the DER of an OCTET STRING, the form of the ICP-Brasil values.</summary>
		protected static sbyte[] encodeText(string text)
		{
			try
			{
				return new ASN1OctetString(global::com.ms.vjsharp.lang.StringImpl.getBytes(text)).getBytes();
			}
			catch (EncodingException e)
			{
				throw new java.lang.RuntimeException("unexpected encoding error: " + e.getMessage());
			}
		}

		/// <summary>The content octets of a DER value as text, whatever its string or octet tag.</summary>
		protected static string decodeText(sbyte[] value)
		{
			// Index 0 is the tag; skipping it means any string or octet type is read alike. A
			// length byte up to 0x7f is the length itself. Above that, its low seven bits count
			// the big-endian length bytes that follow. So 04 81 C8 gives a length of 200, with
			// content starting at index 3.
			int pos = 1;
			int len = value[pos++] & 0xff;
			if (len > 0x7f)
			{
				int n = len & 0x7f;
				len = 0;
				while (n-- > 0)
					len = (len << 8) | (value[pos++] & 0xff);
			}
			return global::com.ms.vjsharp.lang.StringImpl.createString(value, pos, len);
		}

		public static void registerOtherName(string oid, java.lang.Class c)
		{
			oidMap.put(oid, c);
		}

		private static X509GeneralName createGeneralName(int type, ASN1Object @object)
		{
			AnotherName anotherName = (AnotherName) @object;
			string oidString = anotherName.getTypeId().ToString();
			ASN1Any anyValueObject = anotherName.getValue();
			java.lang.Class c = (java.lang.Class) oidMap.get(oidString);
			if (c == null) c = defaultOtherName;
			try
			{
				// newInstance needs a no-argument constructor. The OID is set before decode, so
				// decode can read it through getOid.
				X509OtherName otherName = (X509OtherName) c.newInstance();
				otherName.oid = oidString;
				otherName.decode(anyValueObject.getByteArray());
				return otherName;
			}
			catch (java.lang.InstantiationException ie)
			{
				string message = "Could not crete X509OtherName instance ";
				cat.error(message, ie);
				throw new X509Exception(message, ie);
			}
			catch (java.lang.IllegalAccessException iae)
			{
				string message = "Could not crete X509OtherName instance ";
				cat.error(message, iae);
				throw new X509Exception(message, iae);
			}
		}

		public X509OtherName()
			: base(X509GeneralName.OTHER_NAME)
		{
			// Both constructors run the license check before anything else.
			br.com.prinodor.j128.License.checkJ128X509License();
		}

		public X509OtherName(string oid)
			: base(X509GeneralName.OTHER_NAME)
		{
			br.com.prinodor.j128.License.checkJ128X509License();
			this.oid = oid;
		}

		public virtual string getOid()
		{
			return oid;
		}

		public override ASN1Object getASN1Object()
		{
			AnotherName an = new AnotherName();
			an.setTypeId(oid);
			ASN1Any a = new ASN1Any();
			a.setByteArray(getValue());
			an.setValue(a);
			return an;
		}

		public override bool equals(X509GeneralName gname)
		{
			X509OtherName otherName = (X509OtherName) gname;
			// Names with different OIDs are unequal before the subclass compares values. The cast
			// expects the caller to have matched the name type.
			if (!otherName.oid.Equals(this.oid)) return false;
			return equalsOtherName(otherName);
		}

		public override int valueHashCode()
		{
			return (global::com.ms.vjsharp.lang.StringImpl.hashCode(oid) ^ otherNameValueHashCode());
		}

		public override void valueToString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("[OtherName oid:" + oid + " ");
			// The value text is indented one tab deeper than the caller's.
			otherNameValueToString(sb, tab + "\t");
			sb.append("]");
		}

		private class Factory : X509GeneralNameFactory
		{
			public virtual X509GeneralName createGeneralName(int type, ASN1Object @object)
			{
				return X509OtherName.createGeneralName(type, @object);
			}
		}
	}
}
