/*
 * Turns a GeneralSubtree from name constraints into a typed subtree and back. getInstance decodes
 * the subtree's base as an X509GeneralName and builds the subclass for that name's kind, while
 * getGeneralSubtree rebuilds the structure from createGeneralName. Equality, hashing and text
 * output are shared here, and each subclass supplies check, equals and toStringContent.
 */
namespace br.com.prinodor.pkix.x509
{
	using br.com.prinodor.pkix.x509.imp;
	using GeneralSubtree = br.com.prinodor.pkix.x509.imp.asn1.GeneralSubtree;

	/// <summary>
	/// One name-constraint subtree (RFC 3280 GeneralSubtree). The kind is this class's own
	/// numbering: 0 rfc822, 1 DNS, 2 directory, 3 URI, 4 IP address.
	/// </summary>
	public abstract class X509SubTree
	{
		/// <summary>
		/// Compared in Equals before equals is called, so equals is reached only for subtrees with
		/// the same type value.
		/// </summary>
		private readonly int type;

		protected X509SubTree(int type)
		{
			this.type = type;
		}

		public virtual int getType()
		{
			return type;
		}

		/// <summary>True when the subject name and the alternative names fall inside this subtree.</summary>
		public abstract bool check(java.security.Principal name, X509GeneralNameList altName);

		public abstract X509GeneralName createGeneralName();

		public abstract void toStringContent(java.lang.StringBuffer sb, string tab);

		public abstract bool equals(X509SubTree subTree);

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public static X509SubTree getInstance(GeneralSubtree subTree)
		{
			X509GeneralName name = X509GeneralName.getInstance(subTree.getBase());
			switch (name.getType())
			{
				case X509GeneralName.RFC822_NAME:
					// Each case casts to the name class of that kind and passes its text, its
					// directory name, or its address and mask to the subclass.
					return new X509RFC822SubTree(((X509StringGeneralName) name).getText());
				case X509GeneralName.DNS_NAME:
					return new X509DNSSubTree(((X509StringGeneralName) name).getText());
				case X509GeneralName.DIRECTORY_NAME:
					return new X509DirectorySubTree(((X509DirectoryName) name).getName());
				case X509GeneralName.URI:
					return new X509URISubTree(((X509StringGeneralName) name).getText());
				case X509GeneralName.IP_ADDRESS:
					return new X509IPAddressSubTree(((X509IPAddressName) name).getAddress(), ((X509IPAddressName) name).getMask());
				default:
					// Any other kind ends here, and the message takes the kind's name from
					// typeName.
					throw new X509Exception("Unsupported subtree name type: " + X509GeneralName.typeName[name.getType()]);
			}
		}

		public virtual GeneralSubtree getGeneralSubtree()
		{
			GeneralSubtree subTree = new GeneralSubtree();
			// Only the base is set on the new structure.
			subTree.setBase(createGeneralName().getGeneralName());
			return subTree;
		}

		public override bool Equals(object o)
		{
			return o is X509SubTree && ((X509SubTree) o).type == type && equals((X509SubTree) o);
		}

		public override int GetHashCode()
		{
			// Based on createGeneralName, so subtrees that are Equals must build equal general
			// names for their hash codes to agree.
			return createGeneralName().GetHashCode();
		}

		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append(tab).append("[X509SubTree ");
			toStringContent(sb, tab);
			sb.append("]");
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		protected static int[] toIntArray(sbyte[] v)
		{
			return X509GeneralName.toIntArray(v);
		}
	}
}
