/*
 * Holds the two optional subtree lists of a NameConstraints sequence and moves them to and from
 * the library's encoder and decoder. recalculateContentSize adds up the sizes of the lists that
 * are present, encodeContent writes those same lists with tags [0] and [1], and decodeContent
 * reads them back in that order. An absent list is null, and when both are null the sequence has
 * empty content.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using java.lang;
using System;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	/// <summary>  Class for manipulating ASN.1 NameConstraints type structure
	/// (as defined in PKIX profile).
	/// 
	/// <p>ASN.1 definition:
	/// <code>
	/// NameConstraints ::= SEQUENCE {
	/// permittedSubtrees [0] GeneralSubtrees OPTIONAL,
	/// excludedSubtrees [1] GeneralSubtrees OPTIONAL }
	/// </code>
	/// </p>
	/// 
	/// </summary>
	/// <version> 1.0
	/// </version>
	public partial class NameConstraints : ASN1Sequence
	{
		/// <summary>
		/// Null means [0] is absent. It is then not sized, not written, and printed as null.
		/// </summary>
		private GeneralSubtrees permittedSubtrees;
		private static readonly br.com.prinodor.asn1.Tag PERMITTED_SUBTREES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private GeneralSubtrees excludedSubtrees;
		private static readonly br.com.prinodor.asn1.Tag EXCLUDED_SUBTREES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		/// <seealso cref="ASN1Sequence.recalculateContentSize">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// Only present lists add their full encoded size. The tag and the false flag must
			// match encodeContent and decodeContent, so the size agrees with the bytes written.
			int size = 0;

			if (permittedSubtrees != null)
			{
				permittedSubtrees.recalculateSize(encoder, false, PERMITTED_SUBTREES_TAG);
				size += permittedSubtrees.get_Size();
			}

			if (excludedSubtrees != null)
			{
				excludedSubtrees.recalculateSize(encoder, false, EXCLUDED_SUBTREES_TAG);
				size += excludedSubtrees.get_Size();
			}

			// The stored size must cover exactly the lists that encodeContent writes.
			set_ContentSize(size);
		}

		/// <seealso cref="ASN1Sequence.encodeContent">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void encodeContent(Encoder encoder)
		{
			// [0] is written before [1], the order decodeContent reads them.
			if (permittedSubtrees != null) permittedSubtrees.encode(encoder, false, PERMITTED_SUBTREES_TAG);

			if (excludedSubtrees != null) excludedSubtrees.encode(encoder, false, EXCLUDED_SUBTREES_TAG);
		}

		/// <seealso cref="ASN1Sequence.decodeContent">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// Meaningful only for a non-negative length. Otherwise the end tests rely on the
			// end-of-content tag alone.
			int endPos = decoder.getPosition() + length;

			// Empty content, detected by length or by the end-of-content tag, clears both lists.
			if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				permittedSubtrees = null;
				excludedSubtrees = null;
			}
			else
			{
				// Example: for content holding only [1], this match fails, so permittedSubtrees
				// becomes null and the [1] element is decoded into excludedSubtrees below.
				if (decoder.peekTag().Equals(PERMITTED_SUBTREES_TAG))
				{
					// An existing list object is reused and decoded into.
					if (permittedSubtrees == null) permittedSubtrees = new GeneralSubtrees();
					permittedSubtrees.decode(decoder, false, PERMITTED_SUBTREES_TAG);
				}
				else
					permittedSubtrees = null;

				// Checked again so that content ending after [0] clears excludedSubtrees instead
				// of keeping a value from an earlier decode.
				if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
					excludedSubtrees = null;
				else if (decoder.peekTag().Equals(EXCLUDED_SUBTREES_TAG))
				{
					if (excludedSubtrees == null) excludedSubtrees = new GeneralSubtrees();
					excludedSubtrees.decode(decoder, false, EXCLUDED_SUBTREES_TAG);
				}
				else
					excludedSubtrees = null;
			}
		}

		/// <seealso cref="ASN1Sequence.toString">
		/// </seealso>
		public override void toString(System.String tab, StringBuffer sb)
		{
			// Writes a header line, then one line per list indented by two spaces, printing absent
			// lists as null.
			sb.append(new StringBuffer().append(tab).append("[seq NameConstraints : \n").ToString());

			if (permittedSubtrees != null)
			{
				sb.append(new StringBuffer().append(tab).append("  permittedSubtrees :").ToString());
				permittedSubtrees.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   permittedSubtrees : null\n").ToString());

			if (excludedSubtrees != null)
			{
				sb.append(new StringBuffer().append(tab).append("  excludedSubtrees :").ToString());
				excludedSubtrees.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   excludedSubtrees : null\n").ToString());
		}

		/// <seealso cref="NameConstraints.getPermittedSubtrees">
		/// </seealso>
		public virtual NameConstraints setPermittedSubtrees(GeneralSubtrees permittedSubtrees)
		{
			// Stores the caller's object reference and returns this for chaining. Passing null has
			// the same effect as removePermittedSubtrees.
			this.permittedSubtrees = permittedSubtrees;
			return this;
		}

		/// <seealso cref="NameConstraints.setPermittedSubtrees">
		/// </seealso>
		public virtual GeneralSubtrees getPermittedSubtrees()
		{
			return permittedSubtrees;
		}

		/// <seealso cref="NameConstraints.hasPermittedSubtrees">
		/// </seealso>
		public virtual bool hasPermittedSubtrees()
		{
			return (permittedSubtrees != null);
		}

		/// <seealso cref="NameConstraints.removePermittedSubtrees">
		/// </seealso>
		public virtual NameConstraints removePermittedSubtrees()
		{
			permittedSubtrees = null;
			return this;
		}

		/// <seealso cref="NameConstraints.getExcludedSubtrees">
		/// </seealso>
		public virtual NameConstraints setExcludedSubtrees(GeneralSubtrees excludedSubtrees)
		{
			// Stores the caller's object reference. Null marks the [1] element absent.
			this.excludedSubtrees = excludedSubtrees;
			return this;
		}

		/// <seealso cref="NameConstraints.setExcludedSubtrees">
		/// </seealso>
		public virtual GeneralSubtrees getExcludedSubtrees()
		{
			return excludedSubtrees;
		}

		/// <seealso cref="NameConstraints.hasExcludedSubtrees">
		/// </seealso>
		public virtual bool hasExcludedSubtrees()
		{
			return (excludedSubtrees != null);
		}

		/// <seealso cref="NameConstraints.removeExcludedSubtrees">
		/// </seealso>
		public virtual NameConstraints removeExcludedSubtrees()
		{
			excludedSubtrees = null;
			return this;
		}

		/// <seealso cref="ASN1Sequence.accept">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Implicit88Visitor visitor)
		{
			// Double dispatch: the visitor's overload for NameConstraints handles this object.
			visitor.visit(this);
		}

		/// <summary> Create instance of ASN.1 type structure.
		/// 
		/// </summary>
		public NameConstraints()
		{
		}
	}
}
