/*
 * Represents an IP address name-constraint subtree and tests a certificate's IP alternative names
 * against it. check pulls the IP_ADDRESS entries from the alternative-name list. It accepts only
 * when every one of them falls inside the subtree's address and mask, and it does not use the
 * principal argument. The same address and mask arrays feed createGeneralName, equals and the text
 * form.
 */
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509IPAddressSubTree : X509SubTree
	{
		private sbyte[] address;
		private sbyte[] mask;

		public X509IPAddressSubTree(sbyte[] address, sbyte[] mask)
			: base(4)
		{
			set(address, mask);
		}

		public virtual void set(sbyte[] address, sbyte[] mask)
		{
			if (address.Length != mask.Length)
				throw new java.lang.IllegalArgumentException(
						"address and mask must have same length");
			// The caller's arrays are kept as given, not copied, and getAddress and getMask hand
			// them back directly.
			this.address = address;
			this.mask = mask;
		}

		public virtual sbyte[] getAddress()
		{
			return address;
		}

		public virtual sbyte[] getMask()
		{
			return mask;
		}

		public override bool check(java.security.Principal name, X509GeneralNameList altName)
		{
			// A null list passes, and so does one with no IP entries.
			if (altName != null)
			{
				X509GeneralName[] names = altName
						.get(new X509GeneralNameListQuery.TYPE(X509GeneralName.IP_ADDRESS));
				foreach (X509IPAddressName iName in names)
				{
					if (!check(iName.getAddress(), iName.getMask())) return false;
				}
			}
			return true;
		}

		private bool check(sbyte[] addr, sbyte[] msk)
		{
			// Names of a different length, such as an IPv4 name against an IPv6 subtree, never
			// match.
			if (addr.Length != address.Length) return false;
			if (msk.Length != address.Length) return false;
			for (int i = 0; i < addr.Length; i++)
			{
				int subtree = address[i] & 0xff;
				int certServer = addr[i] & 0xff;
				certServer &= (msk[i] & mask[i]);
				subtree &= mask[i];
				if (subtree != certServer) return false;
			}
			return true;
		}

		public override X509GeneralName createGeneralName()
		{
			// The name constructor clones the arrays and throws unless both lengths are 4 or 16.
			return new X509IPAddressName(address, mask);
		}

		private static void toStringDecimal(sbyte[] v, java.lang.StringBuffer sb)
		{
			if (v.Length == 0) return;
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

		public override void toStringContent(java.lang.StringBuffer sb, string tab)
		{
			sb.append("address/mask: ");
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

		public override bool equals(X509SubTree subTree)
		{
			X509IPAddressSubTree ipSubTree = (X509IPAddressSubTree) subTree;
			bool result = Arrays.equals(ipSubTree.mask, mask);
			result &= Arrays.equals(ipSubTree.address, address);
			return result;
		}
	}
}
