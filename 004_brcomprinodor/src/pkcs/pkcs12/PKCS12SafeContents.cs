/*
 * Ordered list of PKCS12SafeBag objects that forms a PKCS#12 SafeContents. The decoding
 * constructor parses the ASN.1 structure and turns each element into a typed bag through
 * PKCS12SafeBag.getInstance. That call recurses when a bag itself holds nested contents.
 * getSafeContents and getEncoded rebuild the ASN.1 form from the bags in the same order.
 */
namespace br.com.prinodor.pkcs.pkcs12
{
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using SafeBag = br.com.prinodor.pkcs.pkcs12.asn1.SafeBag;
	using StringBuffer = java.lang.StringBuffer;
	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	public class PKCS12SafeContents
	{
		private List bags;
		/// <exception cref="PKCS12Exception"/>
		public PKCS12SafeContents(sbyte[] encSafeContents)
		{
			bags = new ArrayList();
			br.com.prinodor.pkcs.pkcs12.asn1.SafeContents safeContents = new br.com.prinodor.pkcs.pkcs12.asn1.SafeContents();
			try
			{
				// A decoding failure ends construction with PKCS12Exception before any bag is
				// built.
				safeContents.decode(encSafeContents);
			}
			catch (DecodingException e)
			{
				throw new PKCS12Exception("Error decoding safe contents", e);
			}
			for (int i = 0;i < safeContents.size();i++)
			{
				// Bags keep the order of the encoded input, so get(int) indexes match positions in
				// the encoding.
				bags.add(PKCS12SafeBag.getInstance(safeContents.get(i)));
			}
		}

		public PKCS12SafeContents()
		{
			bags = new ArrayList();
		}


		public virtual void add(PKCS12SafeBag bag)
		{
			bags.add(bag);
		}

		public virtual int size()
		{
			return bags.size();
		}

		public virtual PKCS12SafeBag get(int pos)
		{
			return (PKCS12SafeBag) bags.get(pos);
		}

		public virtual PKCS12SafeBag get(string oid)
		{
			// Linear scan that returns the first bag whose OID equals the argument, or null when
			// none matches.
			Iterator iter = bags.iterator();
			while (iter.hasNext())
			{
				PKCS12SafeBag bag = (PKCS12SafeBag) iter.next();
				if (bag.getOid().Equals(oid))
				{
					return bag;
				}
			}
			return null;
		}

		public virtual PKCS12SafeBag[] getAll(string oid)
		{
			// Collects matches in list order. The result is an empty array, not null, when nothing
			// matches.
			List found = new ArrayList();
			Iterator iter = bags.iterator();
			PKCS12SafeBag bag;
			while (iter.hasNext())
			{
				bag = (PKCS12SafeBag) iter.next();
				if (bag.getOid().Equals(oid))
				{
					found.add(bag);
				}
			}
			PKCS12SafeBag[] ret = new PKCS12SafeBag[found.size()];
			found.toArray(ret);
			return ret;
		}

		/// <exception cref="PKCS12Exception"/>
		public virtual br.com.prinodor.pkcs.pkcs12.asn1.SafeContents getSafeContents()
		{
			br.com.prinodor.pkcs.pkcs12.asn1.SafeContents sc = new br.com.prinodor.pkcs.pkcs12.asn1.SafeContents();
			for (Iterator it = bags.iterator();it.hasNext();)
			{
				PKCS12SafeBag bag = (PKCS12SafeBag) it.next();
				// Each bag re-encodes its value here, so changes made to bags after decoding
				// appear in the output.
				sc.add(bag.getSafeBag());
			}
			return sc;
		}

		/// <exception cref="PKCS12Exception"/>
		public virtual sbyte[] getEncoded()
		{
			try
			{
				// The bytes returned are the encoding of the structure that getSafeContents
				// rebuilds, not bytes kept from decoding.
				return getSafeContents().getBytes();
			}
			catch (EncodingException e)
			{
				throw new PKCS12Exception("Error encoding SafeContents", e);
			}
		}


		public virtual void reset()
		{
		}

		public virtual void toString(StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[PKCS12SafeContents\n");
			for (Iterator it = bags.iterator();it.hasNext();)
			{
				PKCS12SafeBag bag = (PKCS12SafeBag) it.next();
				bag.toString(sb, tab + "\t");
			}
		}
		public override string ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		/// <exception cref="CloneNotSupportedException"/>
		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
