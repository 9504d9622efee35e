/*
 * Models an IP address general name as an address and a mask of matching length: 4 bytes for IPv4
 * or 16 for IPv6. It encodes them as one octet string holding the address followed by the mask.
 * Arrays are copied on the way in and out, so callers never share its storage. valueHashCode
 * caches its result, and both setters clear that cache. The nested Factory reverses the encoding
 * by splitting the octet string in half.
 */
using br.com.prinodor.misc;
using br.com.prinodor.asn1;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509IPAddressName : X509GeneralName
	{

		private static readonly Category cat = Category
				.getInstance(java.lang.Class.FromType(typeof(X509IPAddressName)).getName());

		private sbyte[] address;
		private sbyte[] mask;
		/// <summary>
		/// Null until valueHashCode first runs, and reset to null whenever the address or mask
		/// changes.
		/// </summary>
		private java.lang.Integer cachedHashCode = null;

		public X509IPAddressName(sbyte[] address, sbyte[] mask)
			: base(X509GeneralName.IP_ADDRESS)
		{
			if (address.Length != mask.Length || (address.Length != 4 && address.Length != 16))
			{
				string msg = "Wrong address length (" + address.Length + ") and mask length ("
						+ mask.Length + ") : must " + "be equal, and with the value of 4 or 16";
				cat.error(msg);
				throw new java.lang.IllegalArgumentException(msg);
			}
			this.address = (sbyte[]) address.Clone();
			this.mask = (sbyte[]) mask.Clone();
		}

		public virtual sbyte[] getAddress()
		{
			return (sbyte[]) address.Clone();
		}

		public virtual sbyte[] getMask()
		{
			return (sbyte[]) mask.Clone();
		}

		public virtual void setAddress(sbyte[] address)
		{
			// Each setter checks only its own array, so a 4-byte address can sit beside a 16-byte
			// mask. getASN1Object is where mismatched lengths are caught.
			if (address.Length != 4 && address.Length != 16)
			{
				string msg = "address.length must be either 4 or 16";
				cat.error(msg);
				throw new java.lang.IllegalArgumentException(msg);
			}
			this.address = (sbyte[]) address.Clone();
			cachedHashCode = null;
		}

		public virtual void setMask(sbyte[] mask)
		{
			if (mask.Length != 4 && mask.Length != 16)
			{
				string msg = "mask.length must be either 4 or 16";
				cat.error(msg);
				throw new java.lang.IllegalArgumentException(msg);
			}
			this.mask = (sbyte[]) mask.Clone();
			cachedHashCode = null;
		}

		public override ASN1Object getASN1Object()
		{
			if (mask.Length != address.Length)
			{
				string cp = "mask.length(" + mask.Length + ") != " + "address.length("
						+ address.Length + ")";
				cat.error(cp);
				throw new X509Exception(cp);
			}
			sbyte[] add = new sbyte[address.Length * 2];
			java.lang.System.arraycopy(address, 0, add, 0, address.Length);
			java.lang.System.arraycopy(mask, 0, add, address.Length, mask.Length);
			return new ASN1OctetString(add);
		}

		public override bool equals(X509GeneralName gname)
		{
			// The cast expects the caller to have already matched the name type. Any other
			// subclass raises InvalidCastException.
			X509IPAddressName address = (X509IPAddressName) gname;
			bool result = Arrays.equals(address.address, this.address);
			result &= Arrays.equals(address.mask, this.mask);
			return result;
		}

		public override int valueHashCode()
		{
			if (cachedHashCode == null) cachedHashCode = new java.lang.Integer(calcHash(address)
					^ calcHash(mask));
			return cachedHashCode.intValue();
		}

		private static void toStringDecimal(sbyte[] v, java.lang.StringBuffer sb)
		{
			if (v.Length == 0) return;
			// Masking with 0xff maps signed bytes to 0..255, so -1 prints as 255.
			sb.append((v[0] & 0xff));
			for (int i = 1; i < v.Length; i++)
				sb.append("." + (v[i] & 0xff));
		}

		private static void toStringHex(sbyte[] v, java.lang.StringBuffer sb)
		{
			int[] val = toIntArray(v);
			if (val.Length > 0) sb.append(java.lang.Integer.toHexString(val[0]).ToUpperInvariant());
			for (int i = 1; i < val.Length; i++)
			{
				sb.append(':');
				sb.append(java.lang.Integer.toHexString(val[i]).ToUpperInvariant());
			}
		}

		public override void valueToString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("address/mask: ");
			// Lengths up to 4 print as dotted decimal. Longer ones print as upper-case hex values
			// from toIntArray, joined by colons.
			if (address.Length <= 4)
			{
				toStringDecimal(address, sb);
				sb.append('/');
				toStringDecimal(mask, sb);
			}
			else
			{
				toStringHex(address, sb);
				sb.append('/');
				toStringHex(mask, sb);
			}
		}

		private class Factory : X509GeneralNameFactory
		{
			public virtual X509GeneralName createGeneralName(int type, ASN1Object @object)
			{
				ASN1OctetString os = (ASN1OctetString) @object;
				sbyte[] s = os.getByteArray();
				// An 8-byte value splits into a 4-byte address and a 4-byte mask. The constructor
				// then rejects any length other than 4 or 16.
				sbyte[] address = new sbyte[s.Length / 2];
				sbyte[] mask = new sbyte[address.Length];
				java.lang.System.arraycopy(s, 0, address, 0, address.Length);
				java.lang.System.arraycopy(s, address.Length, mask, 0, mask.Length);
				return new X509IPAddressName(address, mask);
			}
		}
	}
}
