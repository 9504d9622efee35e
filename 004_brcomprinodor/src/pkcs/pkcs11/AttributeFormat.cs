namespace br.com.prinodor.pkcs.pkcs11 
{
	using System;

	/// <summary> This class represents a PKCS#11 attribute value and defines constants for
	/// most of the standard formats. A PKCS#11 attribute can have one of 7 standard
	/// formats. For each of these, there is an instance of AttributeFormat defined here.
	/// The conversion between the Java type and its serialized representation (the sbyte[]
	/// in token.Attribute) in done in the encodeAttribute() and decodeAttribute()
	/// methods of the respective format instance.
	/// <p>
	/// For example, CK_ATTRIBUTE_TYPE is a ulong attribute that is represented in Java using the
	/// Long type. The encodeAttribute and decodeAttribute methods in ULONG THEREFORE
	/// take ulong values represented using java.lang.Long objects.
	/// 
	/// </summary>
	public abstract class AttributeFormat : java.io.Serializable {
		/// <summary>
		/// Each field holds one shared instance of its own subclass, and that subclass supplies the
		/// encode and decode logic for its format.
		/// </summary>
		public static readonly AttributeFormat BYTE_ARRAY = ByteArrayAttributeFormat.FORMAT;
		public static readonly AttributeFormat ULONG = ULongAttributeFormat.FORMAT;
		public static readonly AttributeFormat BIG_INTEGER = BigIntegerAttributeFormat.FORMAT;
		public static readonly AttributeFormat BBOOL = BBoolAttributeFormat.FORMAT;
		public static readonly AttributeFormat DATE = DateAttributeFormat.FORMAT;
		public static readonly AttributeFormat TIME = TimeAttributeFormat.FORMAT;
		public static readonly AttributeFormat STRING = StringAttributeFormat.FORMAT;
		public static readonly AttributeFormat OID = OIDAttributeFormat.FORMAT;
		/// <summary>
		/// PRINCIPAL is X509NameAttributeFormat, whose own name is "X509Name".
		/// </summary>
		public static readonly AttributeFormat PRINCIPAL = X509NameAttributeFormat.FORMAT;
		private System.String name;

		/// <summary> Encode the value according to this AttributeFormat.
		/// 
		/// </summary>
		/// <param name="value">the value to encode
		/// </param>
		/// <returns> the encoded representation of the value
		/// </returns>
		public abstract sbyte[] encodeAttribute(System.Object value, LocalEncoder encoder);

		/// <summary> Decode the specified serialized value to the corresponding representation
		/// according to this AttributeFormat.
		/// 
		/// </summary>
		/// <param name="value">the value to decode
		/// </param>
		/// <returns> the decoded/deserialized representation of the serialized value
		/// </returns>
		public abstract object decodeAttribute(sbyte[] value, LocalEncoder encoder);

		/// <summary> Constructor.
		/// 
		/// </summary>
		/// <param name="name">human-readable descriptive name
		/// </param>
		public AttributeFormat(System.String name) {
			this.name = name;
		}

		/// <summary> Return the human-readable descriptive name of this instance. For use in
		/// debug and error messages.
		/// </summary>
		public virtual System.String getName() {
			return name;
		}

		/// <summary> String representation of this object, consisting of the descriptive name.</summary>
		/// <returns> a string representation
		/// </returns>
		public override System.String ToString() {
			// A null name is concatenated as empty text, giving "[AttributeFormat: ]".
			return "[AttributeFormat: " + name + "]";
		}

		/// <summary> Return a Java Object that is appropriate for serialization for the
		/// given attribute value. Certain values of this type do not serialize properly.
		/// This currently applies only to BigInteger.
		/// </summary>
		public virtual System.Object getSerializableValue(System.Object value) {
			// By default the value is returned unchanged; only formats whose values do not
			// serialize as they are need to override this.
			return value;
		}

		/// <summary>
		/// This makes the shallow copy public, so a clone shares the same name string with the
		/// original.
		/// </summary>
		public virtual System.Object MemberwiseClone() {
			return base.MemberwiseClone();
		}
	}
}
