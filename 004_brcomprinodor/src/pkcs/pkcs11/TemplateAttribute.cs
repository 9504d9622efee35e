using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Representa um atributo, com tipo e valor
	/// </summary>
	[JavaInterfaces("2;java/lang/Cloneable;java/io/Serializable;")]
	public partial class TemplateAttribute : ICloneable, Serializable
	{
		private AttributeType type;
		private object value;		
		/// <summary>
		/// The value is normalised through the type's format at construction, so the stored value
		/// may differ in form from the argument; type must not be null.
		/// </summary>
		public TemplateAttribute(AttributeType type, System.Object value)
		{
			this.type = type;
			this.value = type.getFormat().getSerializableValue(value);
		}
		
		/// <summary>
		/// Pega o tipo de atributo
		/// </summary>
		/// <returns> o tipo de atributo </returns>
		public virtual AttributeType getType()
		{
			return type;
		}
		
		/// <summary>
		/// Pega o valor do atributo
		/// </summary>
		/// <returns> valor do atributo </returns>
		public virtual object  getValue()
		{
			return value;
		}


        public override string ToString()
        {
            StringBuffer sb = new StringBuffer();
            toString(sb, "");
            return sb.ToString();

        }
		
		/// <summary>
		/// Byte arrays are printed as hex, BigInteger as its bit length and base-16 digits,
		/// anything else through its own string form.
		/// </summary>
		public virtual void  toString(StringBuffer sb, string tab)
		{
			string tab2 = tab + "  ";
			sb.append("[TemplateAttribute\n").append(tab2);
			sb.append("type:" + type.ToString()).append("\n");
			if (value == null)
				sb.append(tab2).append("value:null\n");
			else if (value is sbyte[])
			{
				sb.append(tab2).append("value:\n");
				HexTool.toHex((sbyte[]) value, sb, tab2 + "  ");
			}
			else if (value is BigInteger)
			{
				BigInteger bi = (BigInteger) value;
                // For example a BigInteger of 255 prints as value:(len=8)0xff.
                sb.append(tab2).append("value:(len=").append(bi.bitLength()).append(")0x");
				sb.append(bi.toString(16));
				sb.append('\n');
			}
			else
				sb.append(tab2).append("value:").append(value);
			sb.append(tab).append("]");
		}
		
		/// <summary>
		/// Transforma o conteúdo do TemplateAttribute de ulong[] para sbyte[].
		/// </summary>
		[JavaFlags(0)]public virtual void  transformIntoByteArray(LocalEncoder encoder)
		{
			// Calling this twice is harmless: a value already held as bytes, or null, is left as
			// it is.
			if (value == null || value is sbyte[])
				return ;
			value = type.getFormat().encodeAttribute(value, encoder);
		}
		
		/// <summary>
		/// Transforma o conteúdo do TemplateAttribute de sbyte[] para ulong[].
		/// </summary>
		[JavaFlags(0)]public virtual void  transformFromByteArray(LocalEncoder encoder)
		{
			// Mirror of transformIntoByteArray; only a byte array is decoded, so repeated calls do
			// nothing further.
			if (value == null || !(value is sbyte[]))
				return ;
			value = type.getFormat().decodeAttribute((sbyte[]) value, encoder);
		}
		
		
		/// <summary>
		/// Cria uma cópia desse objeto.
		/// </summary>
        /// <returns>uma cópia desse objeto</returns>
		public virtual System.Object MemberwiseClone()
		{
			// Byte arrays are cloned so the copy does not share a mutable buffer with the
			// original; other values are passed as they are.
			if (value is sbyte[])
				return new TemplateAttribute(type, ((sbyte[]) value).Clone());
			else
				return new TemplateAttribute(type, value);
		}

		object ICloneable.Clone()
		{
			return MemberwiseClone();
		}
	}
}
