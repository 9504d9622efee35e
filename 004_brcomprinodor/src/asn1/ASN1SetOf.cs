/*
 * Holds an ASN.1 SET OF whose members are kept in a Vector, with the member type picked per tag by
 * the selector during decoding. Encoding renders each member to its own byte list, then sorts
 * those lists with ByteSourceComparator. When the members came from decodeContent, the sort is
 * skipped and the decoded order is written back unchanged. The content size is the sum of each
 * member's own recalculated size.
 */
using System;

namespace br.com.prinodor.asn1
{
	using java.lang;
	using java.util;
	using br.com.prinodor.misc;
	/// <summary> Conjunto de elementos dafinido na RFC 2459.
	/// </summary>
	
	public partial class ASN1SetOf:ASN1Object
	{
		protected internal java.util.Vector elements;
		/// <summary>True while the members are the ones last decoded, so they keep their encoded order.</summary>
		protected internal bool isContentFromEncoded;
		protected internal ASN1PrototypeSelector selector;
		public ASN1SetOf(ASN1PrototypeSelector selector):base(ASN1Constants.SET_TAG, true)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
			elements = new Vector();
			this.selector = selector;
		}
		
		public virtual ASN1Object get_Object(int pos)
		{
			return (ASN1Object) elements.elementAt(pos);
		}
		
		public virtual void  remove_Object(int pos)
		{
			elements.removeElementAt(pos);
		}
		
		public virtual void  remove_Object(ASN1Object obj)
		{
			elements.removeElement(obj);
		}
		
		public virtual void  add_Object(ASN1Object object_Renamed)
		{
			elements.addElement(object_Renamed);
		}
		
		public virtual int indexOf_Object(ASN1Object object_Renamed)
		{
			return elements.indexOf(object_Renamed);
		}
		
		public  virtual int size()
		{
			return elements.size();
		}
		
		public virtual int get_NumObjects()
		{
			return elements.size();
		}
		
		public virtual void  clear_Objects()
		{
			elements = new Vector();
		}
		
		public override void  recalculateContentSize(Encoder encoder)
		{
			int accumulator = 0;
			int max = get_NumObjects();
			for (int i = 0; i < max; i++)
			{
				ASN1Object element = get_Object(i);
				element._recalculateSize(encoder);
				accumulator += element.get_Size();
			}
			set_ContentSize(accumulator);
		}
		
		public override void  encodeContent(Encoder encoder)
		{
			int max = get_NumObjects();
			// Each member is encoded into a separate buffer first, so the complete encodings can
			// be compared and reordered before anything reaches the real encoder.
			ByteSource[] sorts = new ByteSource[max];
			for (int i = 0; i < max; i++)
			{
				ASN1Object element = get_Object(i);
				ListEncodingTarget tmpTarget = new ListEncodingTarget();
				element._encode(new Encoder(tmpTarget));
				sorts[i] = new ListByteSource(tmpTarget.getList());
			}
			if (!isContentFromEncoded)
			{
				br.com.prinodor.misc.Arrays.sort(sorts, ByteSourceComparator.getInstance());
			}
			for (int i = 0; i < sorts.Length; i++)
			{
				encoder.addByteSource(sorts[i]);
			}
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			int targetPos = decoder.getPosition() + length;
			clear_Objects();
			// A positive length stops once the decoder reaches the end of the content. A negative
			// length means indefinite length and stops at the end-of-contents tag, which is peeked
			// but not consumed here. A length of zero leaves the set empty.
			while ((length > 0 && decoder.getPosition() < targetPos) || length < 0)
			{
				Tag tag = decoder.peekTag();
				if (length < 0 && tag.Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					break;
				}
				// The selector maps the peeked tag to a prototype, and a copy of that prototype is
				// decoded, so members of different types can share one set.
				ASN1Object prototype = selector.select(tag);
				ASN1Object element = prototype.copy();
				element._decode(decoder);
				add_Object(element);
			}
			isContentFromEncoded = true;
		}
		
		public override void  toString(string tab, StringBuffer sb)
		{
			sb.append("[set of " + selector.getDescription() + ":\n");
			for (int i = 0; i < get_NumObjects(); i++)
			{
				sb.append(tab + "  ");
				get_Object(i).toString(tab + "    ", sb);
				sb.append('\n');
			}
			sb.append(tab + "]");
		}
	}
}
