namespace br.com.prinodor.pkix.x509
{
	
	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	
	public class AttributeList
	{
		private List attribList;

		/// <summary>
		/// <i>A default constructor</i>
		/// </summary>
		public AttributeList()
		{
			this.attribList = new ArrayList();
		}

		/// <summary>
		/// This method is used to add an attribute in the attribute list.
		/// </summary>
		/// <param name="attribute" type="generic.X509.X509Attribute">
		/// A set of attribute values
		/// </param>
		public virtual void  addAttribute(X509Attribute attribute)
		{
			attribList.add(attribute);
		}
		
		/// <summary>
		/// Returns the number of attributes in this attribute list.
		/// </summary>
		/// <returns> the number of attributes in this attribute list.
		/// </returns>
		public virtual int size()
		{
			return attribList.size();
		}
		
		/// <summary>
		/// Uses the oid as parameter and gets an attribute object that it representes.
		/// </summary>
		/// <param name="oid" type="String">
		/// The object identifier that gets an attribute from a set of attribute.
		/// </param>
		/// <returns type="generic.X509.X509Attribute">
		/// One attribute.
		/// </returns>
		public virtual X509Attribute getAttribute(System.String oid)
		{
			// Returns the first attribute whose type, as a string, equals the OID. If several
			// match, later ones are ignored.
			Iterator i = attribList.iterator();
			X509Attribute attrib = null;
			
			while (i.hasNext())
			{
				attrib = (X509Attribute) i.next();
				if (attrib.getAttributeType().ToString().Equals(oid))
					return attrib;
			}
			
			return null;
		}
		
		/// <summary>
		/// Removes all the attributes identified by the oid given as parameter.
		/// </summary>
		/// <param name="oid">
		/// The object identifier that identifies a set of attributes
		/// 
		/// </param>
		public virtual void  removeAttributes(System.String oid)
		{
			// Stepping the index back after each removal re-examines the element that shifted into
			// the freed slot, so adjacent matches are both removed.
			for (int i = 0; i < attribList.size(); i++)
			{
				X509Attribute attrib = (X509Attribute) attribList.get(i);
				if (attrib.getAttributeType().ToString().Equals(oid))
				{
					attribList.remove(i);
					i--;
				}
			}
		}
		
		
		/// <summary>
		/// Returns all the attributes received an OBJECT IDENTIFIER.
		/// </summary>
		/// <param name="oid">
		/// The object identifier that identifies a set of attributes
		/// </param>
		/// <returns>
		/// A set of attributes.
		/// </returns>
		public virtual List getAttributes(System.String oid)
		{
			// Returns a new list, empty when nothing matches. Adding to it does not change this
			// attribute list.
			List list = new ArrayList();
			
			X509Attribute attrib = null;
			
			Iterator i = attribList.iterator();
			
			while (i.hasNext())
			{
				attrib = (X509Attribute) i.next();
				if (attrib.getAttributeType().ToString().Equals(oid))
					list.add(attrib);
			}
			
			return list;
		}
		
		/// <summary>
		/// Returns the iterator of the attributes.
		/// </summary>
		/// <returns>
		/// An iterator of the attributes
		/// </returns>
		public virtual Iterator iterator()
		{
			// The iterator runs over the internal list, so removing through it changes this
			// attribute list.
			return attribList.iterator();
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("\n").Append(tab).ToString()).Append("[AttributeList\n").ToString());
			
			Iterator i = this.iterator();
			X509Attribute attr;
			while (i.hasNext())
			{
				attr = (X509Attribute) i.next();
				attr.toString(sb, new System.Text.StringBuilder().Append(tab).Append('\t').ToString());
			}
			sb.append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("\n").Append(tab).ToString()).Append("]").ToString());
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			
			this.toString(sb, "");
			
			return sb.ToString();
		}
	}
}
