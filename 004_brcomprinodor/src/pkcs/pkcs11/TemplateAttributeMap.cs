using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// A template as a map from AttributeType to TemplateAttribute: adding a type again replaces
	/// its attribute. getTemplateAttributes gives the array the CryptokiFunctions calls take.
	/// </summary>
	public class TemplateAttributeMap : java.io.Serializable
	{
		private java.util.HashMap map;

		public TemplateAttributeMap()
		{
			this.map = new java.util.HashMap();
		}

		/// <summary>
		/// A copy: later changes to either map do not show in the other.
		/// </summary>
		public TemplateAttributeMap(TemplateAttributeMap other)
		{
			this.map = new java.util.HashMap(other.map);
		}

		/// <summary>
		/// A new map with no attributes.
		/// </summary>
		public static TemplateAttributeMap createBlank()
		{
			return new TemplateAttributeMap();
		}

		public virtual void addAttribute(TemplateAttribute attribute)
		{
			map.put(attribute.getType(), attribute);
		}

		public virtual void addAttribute(AttributeType type, object value)
		{
			addAttribute(new TemplateAttribute(type, value));
		}

		/// <summary>
		/// The attribute of the type, or null when the map has none.
		/// </summary>
		public virtual TemplateAttribute getAttribute(AttributeType type)
		{
			return (TemplateAttribute) map.get(type);
		}

		public virtual TemplateAttribute[] getTemplateAttributes()
		{
			return (TemplateAttribute[]) map.values().toArray(new TemplateAttribute[map.size()]);
		}

		/// <summary>
		/// Iterates over the TemplateAttribute values.
		/// </summary>
		public virtual java.util.Iterator iterator()
		{
			return map.values().iterator();
		}

		public virtual void toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("[TemplateAttributeMap\n");
			java.util.Iterator it = iterator();
			while (it.hasNext())
			{
				sb.append(tab);
				((TemplateAttribute) it.next()).toString(sb, tab + "  ");
				sb.append("\n");
			}
			sb.append(tab).append("]");
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	} //class TemplateAttributeMap
} //namespace br.com.prinodor.pkcs.pkcs11
