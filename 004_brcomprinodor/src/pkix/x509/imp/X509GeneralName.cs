namespace br.com.prinodor.pkix.x509.imp
{
	using br.com.prinodor.asn1;
	using GeneralName = br.com.prinodor.pkix.x509.imp.asn1.GeneralName;

	/// <summary>
	/// Base of the general names (RFC 3280 GeneralName). Each choice index is turned into its
	/// class by the factory registered for it; indexes with no own class become
	/// X509DefaultGeneralName.
	/// </summary>
	public abstract class X509GeneralName
	{
		public const int OTHER_NAME = 0;
		public const int RFC822_NAME = 1;
		public const int DNS_NAME = 2;
		public const int X400_ADDRESS = 3;
		public const int DIRECTORY_NAME = 4;
		public const int EDI_PARTY_NAME = 5;
		public const int URI = 6;
		public const int IP_ADDRESS = 7;
		public const int REGISTERED_ID = 8;

		public static readonly string[] typeName = { "otherName", "rfc822Name", "dNSName", "x400Address", "directoryName", "ediPartyName", "uniformResourceIdentifier", "iPAddress", "registeredID" };

		public interface X509GeneralNameFactory
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
			X509GeneralName createGeneralName(int type, ASN1Object @object);
		}

		private static readonly X509GeneralNameFactory[] factories = new X509GeneralNameFactory[typeName.Length];

		/// <summary>
		/// The factories are the private Factory classes of the subclasses, loaded by name as the
		/// Java code did with Class.forName.
		/// </summary>
		static X509GeneralName()
		{
			System.Type[] types = { typeof(X509OtherName), typeof(X509StringGeneralName), typeof(X509StringGeneralName), typeof(X509DefaultGeneralName), typeof(X509DirectoryName), typeof(X509DefaultGeneralName), typeof(X509StringGeneralName), typeof(X509IPAddressName), typeof(X509RegisteredIDName) };
			for (int i = 0; i < types.Length; i++)
			{
				System.Type f = types[i].GetNestedType("Factory", System.Reflection.BindingFlags.NonPublic);
				factories[i] = (X509GeneralNameFactory) System.Activator.CreateInstance(f, true);
			}
		}

		public static void registerFactory(int type, X509GeneralNameFactory factory)
		{
			factories[type] = factory;
		}

		private readonly int type;

		protected X509GeneralName(int type)
		{
			this.type = type;
		}

		public virtual int getType()
		{
			return type;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public static X509GeneralName getInstance(GeneralName name)
		{
			int type = name.which();
			return factories[type].createGeneralName(type, name.get_Object());
		}

		public abstract ASN1Object getASN1Object();

		public abstract bool equals(X509GeneralName gname);

		public abstract int valueHashCode();

		public abstract void valueToString(java.lang.StringBuffer sb, string tab);

		public virtual GeneralName getGeneralName()
		{
			GeneralName name = new GeneralName();
			name.set_Object(type, getASN1Object());
			return name;
		}

		public override bool Equals(object o)
		{
			return o is X509GeneralName && ((X509GeneralName) o).type == type && equals((X509GeneralName) o);
		}

		public override int GetHashCode()
		{
			return valueHashCode() ^ type;
		}

		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n").append(tab).append("[").append(typeName[type]).append(" ");
			valueToString(sb, tab);
			sb.append("]");
		}

		/// <summary>The shallow copy the subclasses' own copies start from or replace.</summary>
		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		protected static int calcHashCode(sbyte[] value)
		{
			int h = 0;
			if (value != null)
				for (int i = 0; i < value.Length; i++)
					h = 31 * h + value[i];
			return h;
		}

		protected static int calcHash(sbyte[] value)
		{
			return calcHashCode(value);
		}

		/// <summary>Joins the bytes two by two into 16-bit groups, as IPv6 text shows them.</summary>
		protected internal static int[] toIntArray(sbyte[] v)
		{
			int[] val = new int[(v.Length + 1) / 2];
			for (int i = 0; i < v.Length; i++)
				val[i / 2] |= (v[i] & 0xff) << (i % 2 == 0 ? 8 : 0);
			return val;
		}
	}
}
