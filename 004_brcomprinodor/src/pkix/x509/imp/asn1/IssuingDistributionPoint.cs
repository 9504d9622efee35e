/*
 * Holds the fields of an IssuingDistributionPoint sequence and moves them to and from the
 * library's encoder and decoder. Before encoding, recalculateContentSize adds up the sizes of the
 * fields that will be written. encodeContent must then write exactly those fields, with the same
 * tags and flags, so the field tests in the two methods have to stay in step. decodeContent reads
 * the fields in tag order [0] to [5] and stops at the end of the content, resetting each remaining
 * field to null or to its FALSE default. The four boolean fields start as private copies of shared
 * static defaults and are left out of the output while they equal FALSE.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using java.lang;
using System;
using System.Reflection;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	/// <summary>  Class for manipulating ASN.1 IssuingDistributionPoint type structure
	/// (as defined in PKIX profile).
	/// 
	/// <p>ASN.1 definition:
	/// <code>
	/// IssuingDistributionPoint ::= SEQUENCE {
	/// distributionPoint [0] DistributionPointName OPTIONAL,
	/// onlyContainsUserCerts [1] BOOLEAN DEFAULT FALSE,
	/// onlyContainsCACerts [2] BOOLEAN DEFAULT FALSE,
	/// onlySomeReasons [3] ReasonFlags OPTIONAL,
	/// indirectCRL [4] BOOLEAN DEFAULT FALSE }
	/// </code>
	/// </p>
	/// 
	/// </summary>
	/// <seealso cref="DistributionPointName">
	/// </seealso>
	/// <seealso cref="ReasonFlags">
	/// </seealso>
	/// <version> 1.0
	/// </version>
	public partial class IssuingDistributionPoint : ASN1Sequence
	{
		/// <summary>
		/// Shared FALSE values for the four DEFAULT FALSE booleans. The encoders compare against
		/// them to decide whether to write a field, and decodeContent assigns them directly to
		/// fields missing from the input.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Boolean ONLY_CONTAINS_USER_CERTS_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		private static readonly br.com.prinodor.asn1.ASN1Boolean ONLY_CONTAINS_CACERTS_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		private static readonly br.com.prinodor.asn1.ASN1Boolean INDIRECT_CRL_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		private static readonly br.com.prinodor.asn1.ASN1Boolean ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		/// <summary>
		/// Context-specific tag [5], read and written after indirectCRL for the
		/// onlyContainsAttributeCerts boolean.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag ONLY_CONTAINS_ATTRIBUTE_CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 5);
		/// <summary>
		/// Optional. Null means the [0] element is not counted, not written, and printed as null.
		/// </summary>
		private DistributionPointName distributionPoint;
		/// <summary>
		/// Tag [0]. It is the only tag passed with the flag true, and it is passed that way in
		/// sizing, encoding and decoding alike.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag DISTRIBUTION_POINT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private ASN1Boolean onlyContainsUserCerts;
		/// <summary>
		/// Companion field, and the same holds for the other underscore fields. A non-null value
		/// here that equals the default makes the encoders write the matching field even when that
		/// field is FALSE.
		/// </summary>
		private ASN1Boolean _onlyContainsUserCerts;
		private static readonly br.com.prinodor.asn1.Tag ONLY_CONTAINS_USER_CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private ASN1Boolean onlyContainsCACerts;
		private ASN1Boolean _onlyContainsCACerts;
		private static readonly br.com.prinodor.asn1.Tag ONLY_CONTAINS_CACERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		/// <summary>
		/// Optional ReasonFlags under tag [3]. Null means absent.
		/// </summary>
		private ReasonFlags onlySomeReasons;
		private static readonly br.com.prinodor.asn1.Tag ONLY_SOME_REASONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
		private ASN1Boolean indirectCRL;
		private ASN1Boolean _indirectCRL;
		private static readonly br.com.prinodor.asn1.Tag INDIRECT_CRL_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 4);
		private ASN1Boolean onlyContainsAttributeCerts;
		private ASN1Boolean _onlyContainsAttributeCerts;
		/// <seealso cref="ASN1Sequence.recalculateContentSize">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// The content size is the sum of the full encoded size (get_Size after
			// recalculateSize) of each field that will be written, so a field skipped here must
			// also be skipped by encodeContent.
			int size = 0;

			if (distributionPoint != null)
			{
				// Sizing uses the same tag and flag as encodeContent and decodeContent. Changing
				// one without the others makes the stored size disagree with the bytes written.
				distributionPoint.recalculateSize(encoder, true, DISTRIBUTION_POINT_TAG);
				size += distributionPoint.get_Size();
			}

			// The booleans are never optional here: null is rejected rather than treated as FALSE.
			if (onlyContainsUserCerts == null) throw new RuntimeException("Campo onlyContainsUserCerts nao pode ser nulo");

			// Counted only when the value differs from the FALSE default, or when the companion
			// field is set and equals the default. For example, after
			// setOnlyContainsUserCerts(false) the field Equals the default and adds nothing, while
			// true adds the full size of the [1] element.
			if (!onlyContainsUserCerts.Equals(ONLY_CONTAINS_USER_CERTS_DEFAULT) || (_onlyContainsUserCerts != null && _onlyContainsUserCerts.Equals(ONLY_CONTAINS_USER_CERTS_DEFAULT)))
			{
				onlyContainsUserCerts.recalculateSize(encoder, false, ONLY_CONTAINS_USER_CERTS_TAG);
				size += onlyContainsUserCerts.get_Size();
			}

			if (onlyContainsCACerts == null) throw new RuntimeException("Campo onlyContainsCACerts nao pode ser nulo");

			if (!onlyContainsCACerts.Equals(ONLY_CONTAINS_CACERTS_DEFAULT) || (_onlyContainsCACerts != null && _onlyContainsCACerts.Equals(ONLY_CONTAINS_CACERTS_DEFAULT)))
			{
				onlyContainsCACerts.recalculateSize(encoder, false, ONLY_CONTAINS_CACERTS_TAG);
				size += onlyContainsCACerts.get_Size();
			}

			// The optional reason flags are counted whenever present, with no default comparison.
			if (onlySomeReasons != null)
			{
				onlySomeReasons.recalculateSize(encoder, false, ONLY_SOME_REASONS_TAG);
				size += onlySomeReasons.get_Size();
			}

			if (indirectCRL == null) throw new RuntimeException("Campo indirectCRL nao pode ser nulo");

			if (!indirectCRL.Equals(INDIRECT_CRL_DEFAULT) || (_indirectCRL != null && _indirectCRL.Equals(INDIRECT_CRL_DEFAULT)))
			{
				indirectCRL.recalculateSize(encoder, false, INDIRECT_CRL_TAG);
				size += indirectCRL.get_Size();
			}

			if (onlyContainsAttributeCerts == null) throw new RuntimeException("Campo onlyContainsAttributeCerts nao pode ser nulo");

			if (!onlyContainsAttributeCerts.Equals(ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT) || (_onlyContainsAttributeCerts != null && _onlyContainsAttributeCerts.Equals(ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT)))
			{
				onlyContainsAttributeCerts.recalculateSize(encoder, false, ONLY_CONTAINS_ATTRIBUTE_CERTS_TAG);
				size += onlyContainsAttributeCerts.get_Size();
			}

			// The total is stored on this sequence, and encodeContent must then write exactly the
			// fields counted above.
			set_ContentSize(size);
		}

		/// <seealso cref="ASN1Sequence.encodeContent">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			// Fields are written in tag order [0] to [5], the order decodeContent expects.
			if (distributionPoint != null) distributionPoint.encode(encoder, true, DISTRIBUTION_POINT_TAG);

			// Throws the checked EncodingException, where recalculateContentSize throws
			// RuntimeException for the same null field.
			if (onlyContainsUserCerts == null) throw new EncodingException("Campo onlyContainsUserCerts nao pode ser nulo");

			// Same inclusion test as in recalculateContentSize, so the bytes written match the
			// computed content size.
			if (!onlyContainsUserCerts.Equals(ONLY_CONTAINS_USER_CERTS_DEFAULT) || (_onlyContainsUserCerts != null && _onlyContainsUserCerts.Equals(ONLY_CONTAINS_USER_CERTS_DEFAULT))) onlyContainsUserCerts.encode(encoder, false, ONLY_CONTAINS_USER_CERTS_TAG);

			if (onlyContainsCACerts == null) throw new EncodingException("Campo onlyContainsCACerts nao pode ser nulo");

			if (!onlyContainsCACerts.Equals(ONLY_CONTAINS_CACERTS_DEFAULT) || (_onlyContainsCACerts != null && _onlyContainsCACerts.Equals(ONLY_CONTAINS_CACERTS_DEFAULT))) onlyContainsCACerts.encode(encoder, false, ONLY_CONTAINS_CACERTS_TAG);

			if (onlySomeReasons != null) onlySomeReasons.encode(encoder, false, ONLY_SOME_REASONS_TAG);

			if (indirectCRL == null) throw new EncodingException("Campo indirectCRL nao pode ser nulo");

			if (!indirectCRL.Equals(INDIRECT_CRL_DEFAULT) || (_indirectCRL != null && _indirectCRL.Equals(INDIRECT_CRL_DEFAULT))) indirectCRL.encode(encoder, false, INDIRECT_CRL_TAG);

			if (onlyContainsAttributeCerts == null) throw new EncodingException("Campo onlyContainsAttributeCerts nao pode ser nulo");

			if (!onlyContainsAttributeCerts.Equals(ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT) || (_onlyContainsAttributeCerts != null && _onlyContainsAttributeCerts.Equals(ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT))) onlyContainsAttributeCerts.encode(encoder, false, ONLY_CONTAINS_ATTRIBUTE_CERTS_TAG);
		}

		/// <seealso cref="ASN1Sequence.decodeContent">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// End of the content for a definite length. With a negative length, the end tests
			// below rely only on the end-of-content tag.
			int endPos = decoder.getPosition() + length;

			// The end test groups as (length >= 0 && position >= endPos) || next tag is
			// end-of-content. Empty content resets every field to absent or to its FALSE default.
			if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				distributionPoint = null;
				onlyContainsUserCerts = ONLY_CONTAINS_USER_CERTS_DEFAULT;
				onlyContainsCACerts = ONLY_CONTAINS_CACERTS_DEFAULT;
				onlySomeReasons = null;
				indirectCRL = INDIRECT_CRL_DEFAULT;
				onlyContainsAttributeCerts = ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT;
			}
			else
			{
				// A field is taken only if the next tag matches. Otherwise it is set absent and
				// the same tag is tried against the next field. For example, content holding only
				// [4] TRUE leaves distributionPoint null and the three earlier booleans at their
				// defaults, then decodes indirectCRL.
				if (decoder.peekTag().Equals(DISTRIBUTION_POINT_TAG))
				{
					// An existing object is reused and decoded into.
					if (distributionPoint == null) distributionPoint = new DistributionPointName();
					distributionPoint.decode(decoder, true, DISTRIBUTION_POINT_TAG);
				}
				else
					distributionPoint = null;

				// The same end test is repeated before each later field, so content that stops
				// early resets all remaining fields instead of leaving values from an earlier
				// decode.
				if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					onlyContainsUserCerts = ONLY_CONTAINS_USER_CERTS_DEFAULT;
					onlyContainsCACerts = ONLY_CONTAINS_CACERTS_DEFAULT;
					onlySomeReasons = null;
					indirectCRL = INDIRECT_CRL_DEFAULT;
					onlyContainsAttributeCerts = ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT;
				}
				else
				{
					if (decoder.peekTag().Equals(ONLY_CONTAINS_USER_CERTS_TAG))
					{
						// A field that still points at the shared static default is replaced with
						// a fresh ASN1Boolean before decoding, so the value read is never written
						// into the shared default. A private copy from the constructor or an
						// earlier decode is reused.
						if (onlyContainsUserCerts == null || object.ReferenceEquals(onlyContainsUserCerts, ONLY_CONTAINS_USER_CERTS_DEFAULT)) onlyContainsUserCerts = new ASN1Boolean();
						onlyContainsUserCerts.decode(decoder, false, ONLY_CONTAINS_USER_CERTS_TAG);
					}
					else
						onlyContainsUserCerts = ONLY_CONTAINS_USER_CERTS_DEFAULT;

					if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
					{
						onlyContainsCACerts = ONLY_CONTAINS_CACERTS_DEFAULT;
						onlySomeReasons = null;
						indirectCRL = INDIRECT_CRL_DEFAULT;
						onlyContainsAttributeCerts = ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT;
					}
					else
					{
						if (decoder.peekTag().Equals(ONLY_CONTAINS_CACERTS_TAG))
						{
							if (onlyContainsCACerts == null || object.ReferenceEquals(onlyContainsCACerts, ONLY_CONTAINS_CACERTS_DEFAULT)) onlyContainsCACerts = new ASN1Boolean();
							onlyContainsCACerts.decode(decoder, false, ONLY_CONTAINS_CACERTS_TAG);
						}
						else
							onlyContainsCACerts = ONLY_CONTAINS_CACERTS_DEFAULT;

						if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
						{
							onlySomeReasons = null;
							indirectCRL = INDIRECT_CRL_DEFAULT;
							onlyContainsAttributeCerts = ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT;
						}
						else
						{
							if (decoder.peekTag().Equals(ONLY_SOME_REASONS_TAG))
							{
								// ReasonFlags has no default object, so only null needs a new
								// instance.
								if (onlySomeReasons == null) onlySomeReasons = new ReasonFlags();
								onlySomeReasons.decode(decoder, false, ONLY_SOME_REASONS_TAG);
							}
							else
								onlySomeReasons = null;

							if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
							{
								indirectCRL = INDIRECT_CRL_DEFAULT;
								onlyContainsAttributeCerts = ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT;
							}
							else
							{
								if (decoder.peekTag().Equals(INDIRECT_CRL_TAG))
								{
									if (indirectCRL == null || object.ReferenceEquals(indirectCRL, INDIRECT_CRL_DEFAULT)) indirectCRL = new ASN1Boolean();
									indirectCRL.decode(decoder, false, INDIRECT_CRL_TAG);
								}
								else
									indirectCRL = INDIRECT_CRL_DEFAULT;

								if (length >= 0 && decoder.getPosition() >= endPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
									onlyContainsAttributeCerts = ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT;
								else if (decoder.peekTag().Equals(ONLY_CONTAINS_ATTRIBUTE_CERTS_TAG))
								{
									if (onlyContainsAttributeCerts == null || object.ReferenceEquals(onlyContainsAttributeCerts, ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT)) onlyContainsAttributeCerts = new ASN1Boolean();
									onlyContainsAttributeCerts.decode(decoder, false, ONLY_CONTAINS_ATTRIBUTE_CERTS_TAG);
								}
								else
									onlyContainsAttributeCerts = ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT;
							}
						}
					}
				}
			}
		}

		/// <seealso cref="ASN1Sequence.toString">
		/// </seealso>
		public override void toString(System.String tab, StringBuffer sb)
		{
			// Writes a header line, then one line per field indented by two spaces. Nested values
			// print through their own toString, and absent fields print as null.
			sb.append(new StringBuffer().append(tab).append("[seq IssuingDistributionPoint : \n").ToString());

			if (distributionPoint != null)
			{
				sb.append(new StringBuffer().append(tab).append("  distributionPoint :").ToString());
				distributionPoint.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   distributionPoint : null\n").ToString());

			// Booleans are printed even when they hold the FALSE default, whereas encoding leaves
			// them out.
			if (onlyContainsUserCerts != null)
			{
				sb.append(new StringBuffer().append(tab).append("  onlyContainsUserCerts :").ToString());
				onlyContainsUserCerts.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   onlyContainsUserCerts : null\n").ToString());

			if (onlyContainsCACerts != null)
			{
				sb.append(new StringBuffer().append(tab).append("  onlyContainsCACerts :").ToString());
				onlyContainsCACerts.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   onlyContainsCACerts : null\n").ToString());

			if (onlySomeReasons != null)
			{
				sb.append(new StringBuffer().append(tab).append("  onlySomeReasons :").ToString());
				onlySomeReasons.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   onlySomeReasons : null\n").ToString());

			if (indirectCRL != null)
			{
				sb.append(new StringBuffer().append(tab).append("  indirectCRL :").ToString());
				indirectCRL.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   indirectCRL : null\n").ToString());

			if (onlyContainsAttributeCerts != null)
			{
				sb.append(new StringBuffer().append(tab).append("  onlyContainsAttributeCerts :").ToString());
				onlyContainsAttributeCerts.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new StringBuffer().append(tab).append("   onlyContainsAttributeCerts : null\n").ToString());
		}

		/// <seealso cref="IssuingDistributionPoint.getDistributionPoint">
		/// </seealso>
		public virtual IssuingDistributionPoint setDistributionPoint(DistributionPointName distributionPoint)
		{
			// Stores the caller's object reference and returns this for chaining. Passing null has
			// the same effect as removeDistributionPoint.
			this.distributionPoint = distributionPoint;
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.setDistributionPoint">
		/// </seealso>
		public virtual DistributionPointName getDistributionPoint()
		{
			return distributionPoint;
		}

		/// <seealso cref="IssuingDistributionPoint.hasDistributionPoint">
		/// </seealso>
		public virtual bool hasDistributionPoint()
		{
			// Presence is just a non-null field, and only a present field is sized, written and
			// decoded into.
			return (distributionPoint != null);
		}

		/// <seealso cref="IssuingDistributionPoint.removeDistributionPoint">
		/// </seealso>
		public virtual IssuingDistributionPoint removeDistributionPoint()
		{
			distributionPoint = null;
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.getOnlyContainsUserCerts">
		/// </seealso>
		public virtual IssuingDistributionPoint setOnlyContainsUserCerts(bool onlyContainsUserCerts)
		{
			// Wraps the value in a new ASN1Boolean, so this setter never changes the shared static
			// default. Passing false makes the field equal the default, so it is left out of the
			// encoding.
			this.onlyContainsUserCerts = new ASN1Boolean(onlyContainsUserCerts);
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.setOnlyContainsUserCerts">
		/// </seealso>
		public virtual ASN1Boolean getOnlyContainsUserCerts()
		{
			// After a decode in which the [1] element was absent, this returns the shared static
			// default object rather than a private copy.
			return onlyContainsUserCerts;
		}

		/// <seealso cref="IssuingDistributionPoint.getOnlyContainsCACerts">
		/// </seealso>
		public virtual IssuingDistributionPoint setOnlyContainsCACerts(bool onlyContainsCACerts)
		{
			this.onlyContainsCACerts = new ASN1Boolean(onlyContainsCACerts);
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.setOnlyContainsCACerts">
		/// </seealso>
		public virtual ASN1Boolean getOnlyContainsCACerts()
		{
			return onlyContainsCACerts;
		}

		/// <seealso cref="IssuingDistributionPoint.getOnlySomeReasons">
		/// </seealso>
		public virtual IssuingDistributionPoint setOnlySomeReasons(ReasonFlags onlySomeReasons)
		{
			// Stores the caller's object reference. Null marks the [3] element absent.
			this.onlySomeReasons = onlySomeReasons;
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.setOnlySomeReasons">
		/// </seealso>
		public virtual ReasonFlags getOnlySomeReasons()
		{
			return onlySomeReasons;
		}

		/// <seealso cref="IssuingDistributionPoint.hasOnlySomeReasons">
		/// </seealso>
		public virtual bool hasOnlySomeReasons()
		{
			return (onlySomeReasons != null);
		}

		/// <seealso cref="IssuingDistributionPoint.removeOnlySomeReasons">
		/// </seealso>
		public virtual IssuingDistributionPoint removeOnlySomeReasons()
		{
			onlySomeReasons = null;
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.getIndirectCRL">
		/// </seealso>
		public virtual IssuingDistributionPoint setIndirectCRL(bool indirectCRL)
		{
			// A new object each call, so the field never points at INDIRECT_CRL_DEFAULT after this
			// setter.
			this.indirectCRL = new ASN1Boolean(indirectCRL);
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.setIndirectCRL">
		/// </seealso>
		public virtual ASN1Boolean getIndirectCRL()
		{
			return indirectCRL;
		}

		/// <seealso cref="IssuingDistributionPoint.getOnlyContainsAttributeCerts">
		/// </seealso>
		public virtual IssuingDistributionPoint setOnlyContainsAttributeCerts(bool onlyContainsAttributeCerts)
		{
			this.onlyContainsAttributeCerts = new ASN1Boolean(onlyContainsAttributeCerts);
			return this;
		}

		/// <seealso cref="IssuingDistributionPoint.setOnlyContainsAttributeCerts">
		/// </seealso>
		public virtual ASN1Boolean getOnlyContainsAttributeCerts()
		{
			// May return the shared static default if the [5] element was absent in the last
			// decode.
			return onlyContainsAttributeCerts;
		}

		/// <seealso cref="ASN1Sequence.accept">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Implicit88Visitor visitor)
		{
			// Double dispatch: the visitor's overload for IssuingDistributionPoint handles this
			// object.
			visitor.visit(this);
		}

		/// <summary> Create shallow copy of a default value.
		/// 
		/// </summary>
		private static ASN1Boolean copyDefault(ASN1Boolean value)
		{
			// Calls object.MemberwiseClone through reflection because it is protected and cannot
			// be called here on an ASN1Boolean. The result is a shallow copy.
			return (ASN1Boolean)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(value, null);
		}

		/// <summary> Create instance of ASN.1 type structure.
		/// 
		/// </summary>
		public IssuingDistributionPoint()
		{
			// Each new instance starts with its own copies of the FALSE defaults, so it holds none
			// of the static objects until a decode assigns them.
			onlyContainsUserCerts = copyDefault(ONLY_CONTAINS_USER_CERTS_DEFAULT);
			onlyContainsCACerts = copyDefault(ONLY_CONTAINS_CACERTS_DEFAULT);
			indirectCRL = copyDefault(INDIRECT_CRL_DEFAULT);
			onlyContainsAttributeCerts = copyDefault(ONLY_CONTAINS_ATTRIBUTE_CERTS_DEFAULT);
		}
	}
}
