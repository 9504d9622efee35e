/*
 * Encodes and decodes an ASN.1 SET built from a fixed list of element descriptors. Each descriptor
 * gives a slot index, optional and default flags, an explicit flag, an optional extra tag and a
 * prototype object. Values live in the objects array by slot index, filled through set_Object or
 * by decodeContent. Sizing, encoding and decoding all walk the descriptors in their array order.
 * recalculateContentSize and encodeContent skip the same null and default-valued slots, so the
 * computed content size matches what is written.
 */
using System;

namespace br.com.prinodor.asn1
{
	using java.lang;
	/// <summary> Sequencia nao ordenada </summary>
	
	public partial class ASN1Set:ASN1Object
	{
		protected internal ASN1Object[] objects;
		protected internal ASN1SetElement[] elements;
		/// <summary>The elements by index in the SET, so encoding follows the declared order.</summary>
		protected internal ASN1SetElement[] elementsByIndex;
		/// <summary>
		/// Each descriptor index must lie in 0 to elements.Length - 1; an index outside that range
		/// makes the elementsByIndex assignment below throw.
		/// </summary>
		public ASN1Set(ASN1SetElement[] elements):base(ASN1Constants.SET_TAG, true)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
			this.elements = elements;
			int i;
			this.objects = new ASN1Object[elements.Length];
			this.elementsByIndex = new ASN1SetElement[elements.Length];
			for (i = 0; i < elements.Length; i++)
			{
				objects[i] = null;
				int idx = elements[i].getIndex();
				elementsByIndex[idx] = elements[i];
			}
		}
		
		public virtual ASN1Object get_Object(int index)
		{
			return objects[index];
		}
		
		public virtual void  set_Object(int index, ASN1Object object_Renamed)
		{
			objects[index] = object_Renamed;
		}
		
		/// <summary>
		/// True when the slot is declared DEFAULT and holds a value equal to its prototype; such a
		/// value is left out of both the size and the encoding.
		/// </summary>
		private bool checkDefault(int index)
		{
			return elementsByIndex[index].isDefault() && elementsByIndex[index].getPrototype().Equals(objects[index]);
		}
		
		public override void  recalculateContentSize(Encoder encoder)
		{
			int accumulator = 0;
			for (int loop = 0; loop < elements.Length; loop++)
			{
				int index = elements[loop].getIndex();
				bool isExplicit = elements[loop].isExplicit();
				Tag extraTag = elements[loop].getExtraTag();
				ASN1Object seqElement = objects[index];
				
				if (seqElement != null && !checkDefault(index))
				{
					seqElement.recalculateSize(encoder, isExplicit, extraTag);
					accumulator += seqElement.get_Size();
				}
			}
			set_ContentSize(accumulator);
		}
		
		public override void  encodeContent(Encoder encoder)
		{
			for (int loop = 0; loop < elements.Length; loop++)
			{
				ASN1SetElement elem = elements[loop];
				int index = elem.getIndex();
				bool isExplicit = elem.isExplicit();
				Tag extraTag = elem.getExtraTag();
				ASN1Object seqElement = objects[index];
				
				if (seqElement != null && !checkDefault(index))
					seqElement.encode(encoder, isExplicit, extraTag);
				else if (seqElement == null && !elem.isOptional())
					throw new EncodingException("Elemento obrigatorio ausente " + elem.getPrototype().ToString());
			}
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			Tag tag = null;
			for (int i = 0; i < objects.Length; i++)
				objects[i] = null;
			// A tag is peeked only after the previous one was consumed, and each descriptor is
			// tried against it in turn, so elements must arrive in the declared order. For
			// descriptors A (optional) and B, with only B's tag in the input, A fails to match and
			// is skipped, then B matches and is decoded.
			for (int requiredIndex = 0; requiredIndex < elements.Length; requiredIndex++)
			{
				bool optional = elements[requiredIndex].isOptional();
				int index = elements[requiredIndex].getIndex();
				bool isExplicit = elements[requiredIndex].isExplicit();
				Tag extraTag = elements[requiredIndex].getExtraTag();
				ASN1Object prototype = elements[requiredIndex].getPrototype();
				
				if (tag == null)
					tag = decoder.peekTag();
				Tag isTheTag;
				if (extraTag != null)
					isTheTag = extraTag;
				else
					isTheTag = prototype.getTag();

				if (tag.Equals(isTheTag))
				{
					ASN1Object seqElement = null;
					seqElement = prototype.copy();
					seqElement.decode(decoder, isExplicit, extraTag);
					objects[index] = seqElement;
					tag = null;
				}
				else if (!optional)
					throw new DecodingException("Elemento obrigatorio ausente,cur:" + tag, decoder.getPosition());
			}
		}
		
		public override void  toString(string tab, StringBuffer sb)
		{
			sb.append("[set :\n");
			for (int i = 0; i < objects.Length; i++)
				if (objects[i] != null)
				{
					sb.append(tab + "  ");
					objects[i].toString(tab + "    ", sb);
					sb.append('\n');
				}
			sb.append(tab + "]");
		}
	}
}
