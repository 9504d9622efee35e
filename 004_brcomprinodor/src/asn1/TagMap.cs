/*
 * Maps tags to the elements that can appear under them, with the position index each came from.
 * Tags are added singly or merged from another map, and adding a tag that is already present
 * throws. One fallback element may take every tag with no entry; getElement and getIndex turn to
 * it on a miss. The smallest tag number is tracked as tags arrive.
 */
using java.util;
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
	public partial class TagMap
	{
		/// <summary>The ANY element that takes a tag no other element has; null when there is none.</summary>
		private ASN1Object undefinedTagObject;
		private java.util.Hashtable map;
		/// <summary>
		/// Stays -1 until setUndefinedTagObject runs, so getIndex returns -1 for an unknown tag
		/// when no fallback is set.
		/// </summary>
		private int undefinedTagObjectIndex = -1;
		/// <summary>
		/// Only the tag number decides the minimum; the class is ignored. Of two tags with the same
		/// number, the first added is kept.
		/// </summary>
		private br.com.prinodor.asn1.Tag minimumTag;
		private java.util.Hashtable indexMap;
		public TagMap()
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
			map = new java.util.Hashtable();
			this.undefinedTagObject = null;
			minimumTag = null;
			indexMap = new java.util.Hashtable();
		}

		public virtual void  setUndefinedTagObject(br.com.prinodor.asn1.ASN1Object @object, int index)
		{
			// A second fallback throws, including one brought in through mergeMap.
			if (undefinedTagObject != null)
			{
				throw new java.lang.IllegalArgumentException("Ocorreu confito de objeto de tag indefinda em setUndefinedTagObject object=" + @object);
			}
			undefinedTagObject = @object;
			undefinedTagObjectIndex = index;
		}

		public virtual void  addTag(br.com.prinodor.asn1.TagMapElement element, int index)
		{
			br.com.prinodor.asn1.Tag tag;
			// An extra tag takes precedence over the prototype's own tag, so the element is keyed
			// under the extra tag.
			if (element.getExtraTag() != null)
			{
				tag = element.getExtraTag();
			}
			else
			{
				tag = element.getPrototype().getTag();
			}
			
			if (tag == null)
			{
				throw new java.lang.IllegalArgumentException("Element nao possui tag definida");
			}
			
			if (map.containsKey(tag))
			{
				throw new java.lang.IllegalArgumentException("Ocorreu conflito de tag em addTag tag=" + tag);
			}
			
			if (minimumTag == null || minimumTag.getTagNumber() > tag.getTagNumber())
			{
				minimumTag = tag;
			}
			map.put(tag, element);
			indexMap.put(tag, new java.lang.Integer(index));
		}

		public virtual void  addTag(br.com.prinodor.asn1.Tag tag, br.com.prinodor.asn1.TagMapElement element, int index)
		{
			if (map.containsKey(tag))
			{
				throw new java.lang.IllegalArgumentException("Ocorreu conflito de tag em addTag tag=" + tag);
			}
			
			if (minimumTag == null || minimumTag.getTagNumber() > tag.getTagNumber())
			{
				minimumTag = tag;
			}
			map.put(tag, element);
			indexMap.put(tag, new java.lang.Integer(index));
		}

		public virtual br.com.prinodor.asn1.TagMapElement getElement(br.com.prinodor.asn1.Tag t)
		{
			br.com.prinodor.asn1.TagMapElement e = (br.com.prinodor.asn1.TagMapElement) map.get(t);
			// A miss returns a fresh element wrapping the fallback on each call, with explicit
			// false and no extra tag. With no fallback set, a miss returns null.
			if (e == null && undefinedTagObject != null)
			{
				return new br.com.prinodor.asn1.TagMapElement(undefinedTagObject);
			}
			return e;
		}

		public virtual int getIndex(br.com.prinodor.asn1.Tag t)
		{
			java.lang.Integer i = (java.lang.Integer) indexMap.get(t);
			if (i == null)
			{
				return undefinedTagObjectIndex;
			}
			else
			{
				return i.intValue();
			}
		}

		public virtual br.com.prinodor.asn1.Tag getMinimumTag()
		{
			return minimumTag;
		}

		/// <summary>
		/// Every tag of the other map is added under the one given index, each keeping its own
		/// element. The other map's per-tag indexes are not carried over, and addTag updates the
		/// minimum.
		/// </summary>
		public virtual void  mergeMap(br.com.prinodor.asn1.TagMap tagMap, int index)
		{
			if (tagMap.undefinedTagObject != null)
			{
				setUndefinedTagObject(tagMap.undefinedTagObject, index);
			}
			java.util.Enumeration tags = tagMap.map.keys();
			while (tags.hasMoreElements())
			{
				br.com.prinodor.asn1.Tag t = (br.com.prinodor.asn1.Tag) tags.nextElement();
				// A clash throws partway through, so tags merged before it stay in this map.
				if (map.containsKey(t))
				{
					throw new java.lang.IllegalArgumentException("Ocorreu conflito de tags em mergeMap tag=" + t);
				}
				addTag(t, (br.com.prinodor.asn1.TagMapElement) tagMap.map.get(t), index);
			}
		}

		/// <summary>
		/// Unlike the other overload, all merged tags share one new element wrapping choice. Each
		/// of them therefore resolves to choice rather than to the element the other map held.
		/// </summary>
		public virtual void  mergeMap(br.com.prinodor.asn1.TagMap tagMap, int index, br.com.prinodor.asn1.ASN1Object choice)
		{
			if (tagMap.undefinedTagObject != null)
			{
				setUndefinedTagObject(tagMap.undefinedTagObject, index);
			}
			java.util.Enumeration tags = tagMap.map.keys();
			br.com.prinodor.asn1.TagMapElement tagMapElement = new br.com.prinodor.asn1.TagMapElement(choice);
			while (tags.hasMoreElements())
			{
				br.com.prinodor.asn1.Tag t = (br.com.prinodor.asn1.Tag) tags.nextElement();
				if (map.containsKey(t))
				{
					throw new java.lang.IllegalArgumentException("Ocorreu conflito de tags em mergeMap tag=" + t);
				}
				addTag(t, tagMapElement, index);
			}
		}
	}
}
