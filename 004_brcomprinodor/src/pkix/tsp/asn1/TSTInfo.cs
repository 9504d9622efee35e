/*
 * Holds the fields of a time-stamp token info structure as an ASN.1 sequence and converts them to
 * and from encoded form. recalculateContentSize and encodeContent walk the ten fields in the same
 * fixed order, so the summed size matches the bytes written. decodeContent reads that order back,
 * using a byte limit and tag peeks to tell which optional fields are present and resetting the
 * absent ones. version, policy, messageImprint, serialNumber and genTime must be set. ordering
 * must be non-null but is left out whenever it equals false. accuracy, nonce, tsa and extensions
 * are optional.
 */
#pragma warning disable
using System;
namespace br.com.prinodor.pkix.tsp.asn1
{
	
	public partial class TSTInfo : br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Shared false value that ordering is compared against; an ordering equal to it adds no
		/// size and is not written. decodeContent assigns this very instance when ordering is
		/// absent, so nothing may ever be decoded into it.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Boolean ORDERING_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		/// <summary>
		/// Context-specific tag 0 marks the tsa field; decodeContent matches it exactly against the
		/// peeked tag, and sizing and encoding pass it with the flag true.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag TSA_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Context-specific tag 1 marks extensions; unlike tsa, sizing and encoding pass it with
		/// the flag false.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private br.com.prinodor.asn1.ASN1Integer version;
		private TSAPolicyId policy;
		private MessageImprint messageImprint;
		private br.com.prinodor.asn1.ASN1Integer serialNumber;
		private br.com.prinodor.asn1.ASN1GeneralizedTime genTime;
		private Accuracy accuracy;
		private br.com.prinodor.asn1.ASN1Boolean ordering;
		private br.com.prinodor.asn1.ASN1Integer nonce;
		private br.com.prinodor.pkix.x509.imp.asn1.GeneralName tsa;
		private br.com.prinodor.pkix.x509.exp.asn1.Extensions extensions;
		/// <summary>
		/// Prototypes used only for their tags: decodeContent asks each whether the peeked tag is
		/// theirs to decide if that optional field is present, and never decodes into them.
		/// </summary>
		private static readonly Accuracy ACCURACY_PROTO = new Accuracy();
		private static readonly br.com.prinodor.asn1.ASN1Boolean ORDERING_PROTO = new br.com.prinodor.asn1.ASN1Boolean();
		private static readonly br.com.prinodor.asn1.ASN1Integer NONCE_PROTO = new br.com.prinodor.asn1.ASN1Integer();
		/// <summary>
		/// Sums the sizes of the present fields and stores the total as the content size; each
		/// child is resized first so its get_Size is current. Required fields throw when null,
		/// optional ones add nothing when null. Example: version, policy, imprint, serial and
		/// genTime of sizes 3, 7, 20, 4 and 17, ordering false and no optional fields give 51.
		/// </summary>
		override public void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			int size = 0;
			if (version == null)
			    throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			version._recalculateSize(encoder);
			size += version.get_Size();
			if (policy == null)
			    throw new java.lang.RuntimeException("Campo policy nao pode ser nulo");
			policy._recalculateSize(encoder);
			size += policy.get_Size();
			if (messageImprint == null)
			    throw new java.lang.RuntimeException("Campo messageImprint nao pode ser nulo");
			messageImprint._recalculateSize(encoder);
			size += messageImprint.get_Size();
			if (serialNumber == null)
			    throw new java.lang.RuntimeException("Campo serialNumber nao pode ser nulo");
			serialNumber._recalculateSize(encoder);
			size += serialNumber.get_Size();
			if (genTime == null)
			    throw new java.lang.RuntimeException("Campo genTime nao pode ser nulo");
			genTime._recalculateSize(encoder);
			size += genTime.get_Size();
			if (accuracy != null)
			{
				accuracy._recalculateSize(encoder);
				size += accuracy.get_Size();
			}
			// Ordering must be non-null even though it may be omitted; when it equals false it
			// adds nothing here, matching encodeContent, which also skips it.
			if (ordering == null)
			    throw new java.lang.RuntimeException("Campo ordering nao pode ser nulo");
			if (!ordering.Equals(ORDERING_DEFAULT))
			{
				ordering._recalculateSize(encoder);
				size += ordering.get_Size();
			}
			if (nonce != null)
			{
				nonce._recalculateSize(encoder);
				size += nonce.get_Size();
			}
			if (tsa != null)
			{
				tsa.recalculateSize(encoder, true, TSA_TAG);
				size += tsa.get_Size();
			}
			if (extensions != null)
			{
				extensions.recalculateSize(encoder, false, EXTENSIONS_TAG);
				size += extensions.get_Size();
			}
			set_ContentSize(size);
		}
		/// <summary>
		/// Writes the present fields in the same order as recalculateContentSize, with the same
		/// null checks and the same ordering skip; any difference between the two would make the
		/// stored content size disagree with the bytes written. Required fields throw
		/// EncodingException here rather than RuntimeException.
		/// </summary>
		override public void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (version == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo version nao pode ser nulo");
			version._encode(encoder);
			if (policy == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo policy nao pode ser nulo");
			policy._encode(encoder);
			if (messageImprint == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo messageImprint nao pode ser nulo");
			messageImprint._encode(encoder);
			if (serialNumber == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo serialNumber nao pode ser nulo");
			serialNumber._encode(encoder);
			if (genTime == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo genTime nao pode ser nulo");
			genTime._encode(encoder);
			if (accuracy != null)
			    accuracy._encode(encoder);
			if (ordering == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo ordering nao pode ser nulo");
			if (!ordering.Equals(ORDERING_DEFAULT))
			    ordering._encode(encoder);
			if (nonce != null)
			    nonce._encode(encoder);
			if (tsa != null)
			    tsa.encode(encoder, true, TSA_TAG);
			if (extensions != null)
			    extensions.encode(encoder, false, EXTENSIONS_TAG);
		}
		/// <summary>
		/// Reads fields up to limit, the position where this sequence's content ends. The five
		/// leading fields are read unconditionally; after each later step, reaching limit resets
		/// every remaining optional field. Existing field objects are reused as decode targets
		/// rather than replaced.
		/// </summary>
		override public void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// Example: content starting at position 100 with length 60 gives limit 160; if genTime
			// ends at 160, accuracy through extensions are all treated as absent.
			int limit = decoder.getPosition() + length;
			if (version == null)
			    version = new br.com.prinodor.asn1.ASN1Integer();
			version._decode(decoder);
			if (policy == null)
			    policy = new TSAPolicyId();
			policy._decode(decoder);
			if (messageImprint == null)
			    messageImprint = new MessageImprint();
			messageImprint._decode(decoder);
			if (serialNumber == null)
			    serialNumber = new br.com.prinodor.asn1.ASN1Integer();
			serialNumber._decode(decoder);
			if (genTime == null)
			    genTime = new br.com.prinodor.asn1.ASN1GeneralizedTime();
			genTime._decode(decoder);
			// No content left after genTime: every optional field is absent and ordering falls
			// back to the shared default instance.
			if (decoder.getPosition() >= limit)
			{
				accuracy = null;
				ordering = ORDERING_DEFAULT;
				nonce = null;
				tsa = null;
				extensions = null;
			}
			else
			{
				// An optional field is present only when the next tag matches its prototype;
				// otherwise it becomes null and the same tag is tried against the next field.
				if (ACCURACY_PROTO.hasTag(decoder.peekTag()))
				{
					if (accuracy == null)
					    accuracy = new Accuracy();
					accuracy._decode(decoder);
				}
				else
				    accuracy = null;
				if (decoder.getPosition() >= limit)
				{
					ordering = ORDERING_DEFAULT;
					nonce = null;
					tsa = null;
					extensions = null;
				}
				else
				{
					if (ORDERING_PROTO.hasTag(decoder.peekTag()))
					{
						// A fresh object is needed when ordering still points at the shared
						// ORDERING_DEFAULT; decoding into that instance would change the default
						// for every TSTInfo.
						if (ordering == null || System.Object.ReferenceEquals(ordering, ORDERING_DEFAULT))
						    ordering = new br.com.prinodor.asn1.ASN1Boolean();
						ordering._decode(decoder);
					}
					else
					    ordering = ORDERING_DEFAULT;
					if (decoder.getPosition() >= limit)
					{
						nonce = null;
						tsa = null;
						extensions = null;
					}
					else
					{
						if (NONCE_PROTO.hasTag(decoder.peekTag()))
						{
							if (nonce == null)
							    nonce = new br.com.prinodor.asn1.ASN1Integer();
							nonce._decode(decoder);
						}
						else
						    nonce = null;
						if (decoder.getPosition() >= limit)
						{
							tsa = null;
							extensions = null;
						}
						else
						{
							// tsa and extensions are recognised by exact comparison with their
							// context tags rather than through a prototype.
							if (((br.com.prinodor.asn1.Tag) decoder.peekTag()).Equals(TSA_TAG))
							{
								if (tsa == null)
								    tsa = new br.com.prinodor.pkix.x509.imp.asn1.GeneralName();
								tsa.decode(decoder, true, TSA_TAG);
							}
							else
							    tsa = null;
							if (decoder.getPosition() >= limit)
							    extensions = null;
							else if (((br.com.prinodor.asn1.Tag) decoder.peekTag()).Equals(EXTENSIONS_TAG))
							{
								if (extensions == null)
								    extensions = new br.com.prinodor.pkix.x509.exp.asn1.Extensions();
								extensions.decode(decoder, false, EXTENSIONS_TAG);
							}
							else
							    extensions = null;
						}
					}
				}
			}
		}
		/// <summary>
		/// Appends a readable dump, one line per field in encoding order, with each nested value
		/// indented two more spaces and absent fields printed as null.
		/// </summary>
		override public void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq TSTInfo : \n");
			if (version != null)
			{
				sb.append(tab + "  version :");
				version.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   version : null\n");
			if (policy != null)
			{
				sb.append(tab + "  policy :");
				policy.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   policy : null\n");
			if (messageImprint != null)
			{
				sb.append(tab + "  messageImprint :");
				messageImprint.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   messageImprint : null\n");
			if (serialNumber != null)
			{
				sb.append(tab + "  serialNumber :");
				serialNumber.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   serialNumber : null\n");
			if (genTime != null)
			{
				sb.append(tab + "  genTime :");
				genTime.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   genTime : null\n");
			if (accuracy != null)
			{
				sb.append(tab + "  accuracy :");
				accuracy.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   accuracy : null\n");
			if (ordering != null)
			{
				sb.append(tab + "  ordering :");
				ordering.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   ordering : null\n");
			if (nonce != null)
			{
				sb.append(tab + "  nonce :");
				nonce.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   nonce : null\n");
			if (tsa != null)
			{
				sb.append(tab + "  tsa :");
				tsa.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   tsa : null\n");
			if (extensions != null)
			{
				sb.append(tab + "  extensions :");
				extensions.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   extensions : null\n");
		}
		/// <summary>
		/// Stores a new ASN1Integer built from the argument's value rather than the argument object
		/// itself.
		/// </summary>
		virtual public TSTInfo setVersion(br.com.prinodor.asn1.ASN1Integer version)
		{
			if (version == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new br.com.prinodor.asn1.ASN1Integer(version.getValue());
			return this;
		}
		virtual public TSTInfo setVersion(br.com.prinodor.math.BigInteger version)
		{
			if (((System.Object)version) == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new br.com.prinodor.asn1.ASN1Integer(version);
			return this;
		}
		/// <summary>
		/// The long overload has no null case and always replaces version.
		/// </summary>
		virtual public TSTInfo setVersion(long version)
		{
			this.version = new br.com.prinodor.asn1.ASN1Integer(version);
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1Integer getVersion()
		{
			return version;
		}
		/// <summary>
		/// Each policy overload builds a new TSAPolicyId; this one passes the identifier's ID, the
		/// others pass an int array, a string, or a prefix plus a suffix.
		/// </summary>
		virtual public TSTInfo setPolicy(br.com.prinodor.asn1.ASN1ObjectIdentifier policy)
		{
			if (policy == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policy");
			this.policy = new TSAPolicyId(policy.getID());
			return this;
		}
		virtual public TSTInfo setPolicy(System.Int32[] oid)
		{
			if (oid == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policy");
			this.policy = new TSAPolicyId(oid);
			return this;
		}
		virtual public TSTInfo setPolicy(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid)
		{
			if ((prefix == null) || (oid == null))
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policy");
			this.policy = new TSAPolicyId(prefix, oid);
			return this;
		}
		virtual public TSTInfo setPolicy(System.String oid)
		{
			if (oid == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policy");
			this.policy = new TSAPolicyId(oid);
			return this;
		}
		virtual public TSTInfo setPolicy(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid)
		{
			if ((prefix == null) || (oid == null))
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em policy");
			this.policy = new TSAPolicyId(prefix, oid);
			return this;
		}
		virtual public TSAPolicyId getPolicy()
		{
			return policy;
		}
		/// <summary>
		/// Keeps the caller's MessageImprint instance itself, so later changes to that object show
		/// up when this TSTInfo is encoded.
		/// </summary>
		virtual public TSTInfo setMessageImprint(MessageImprint messageImprint)
		{
			if (messageImprint == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em messageImprint");
			this.messageImprint = messageImprint;
			return this;
		}
		virtual public MessageImprint getMessageImprint()
		{
			return messageImprint;
		}
		virtual public TSTInfo setSerialNumber(br.com.prinodor.asn1.ASN1Integer serialNumber)
		{
			if (serialNumber == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			this.serialNumber = new br.com.prinodor.asn1.ASN1Integer(serialNumber.getValue());
			return this;
		}
		virtual public TSTInfo setSerialNumber(br.com.prinodor.math.BigInteger serialNumber)
		{
			if (((System.Object)serialNumber) == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em serialNumber");
			this.serialNumber = new br.com.prinodor.asn1.ASN1Integer(serialNumber);
			return this;
		}
		virtual public TSTInfo setSerialNumber(long serialNumber)
		{
			this.serialNumber = new br.com.prinodor.asn1.ASN1Integer(serialNumber);
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1Integer getSerialNumber()
		{
			return serialNumber;
		}
		virtual public TSTInfo setGenTime(br.com.prinodor.asn1.ASN1GeneralizedTime genTime)
		{
			if (genTime == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em genTime");
			this.genTime = genTime;
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1GeneralizedTime getGenTime()
		{
			return genTime;
		}
		/// <summary>
		/// Passing null has the same effect as removeAccuracy: the field is left out of sizing and
		/// encoding, and hasAccuracy reports false.
		/// </summary>
		virtual public TSTInfo setAccuracy(Accuracy accuracy)
		{
			this.accuracy = accuracy;
			return this;
		}
		virtual public Accuracy getAccuracy()
		{
			return accuracy;
		}
		virtual public bool hasAccuracy()
		{
			return (accuracy != null)?true:false;
		}
		virtual public TSTInfo removeAccuracy()
		{
			accuracy = null;
			return this;
		}
		/// <summary>
		/// Starts ordering as a MemberwiseClone of ORDERING_DEFAULT, invoked through reflection
		/// because that method is not public; the copy holds false but is a separate object from
		/// the shared default.
		/// </summary>
		public TSTInfo()
		{
			ordering = (br.com.prinodor.asn1.ASN1Boolean) typeof(System.Object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ORDERING_DEFAULT, null);
		}
		/// <summary>
		/// Always builds a new ASN1Boolean; setting false makes ordering equal the default again,
		/// so it is omitted when encoded.
		/// </summary>
		virtual public TSTInfo setOrdering(bool ordering)
		{
			this.ordering = new br.com.prinodor.asn1.ASN1Boolean(ordering);
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1Boolean getOrdering()
		{
			return ordering;
		}
		/// <summary>
		/// Each nonce overload builds a new ASN1Integer from its argument; hasNonce then reports
		/// true until removeNonce clears it.
		/// </summary>
		virtual public TSTInfo setNonce(br.com.prinodor.asn1.ASN1Integer nonce)
		{
			this.nonce = new br.com.prinodor.asn1.ASN1Integer(nonce.getValue());
			return this;
		}
		virtual public TSTInfo setNonce(br.com.prinodor.math.BigInteger nonce)
		{
			this.nonce = new br.com.prinodor.asn1.ASN1Integer(nonce);
			return this;
		}
		virtual public TSTInfo setNonce(long nonce)
		{
			this.nonce = new br.com.prinodor.asn1.ASN1Integer(nonce);
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1Integer getNonce()
		{
			return nonce;
		}
		virtual public bool hasNonce()
		{
			return (nonce != null)?true:false;
		}
		virtual public TSTInfo removeNonce()
		{
			nonce = null;
			return this;
		}
		/// <summary>
		/// Stores the given GeneralName reference; null makes tsa absent, just as removeTsa does.
		/// </summary>
		virtual public TSTInfo setTsa(br.com.prinodor.pkix.x509.imp.asn1.GeneralName tsa)
		{
			this.tsa = tsa;
			return this;
		}
		virtual public br.com.prinodor.pkix.x509.imp.asn1.GeneralName getTsa()
		{
			return tsa;
		}
		virtual public bool hasTsa()
		{
			return (tsa != null)?true:false;
		}
		virtual public TSTInfo removeTsa()
		{
			tsa = null;
			return this;
		}
		/// <summary>
		/// Stores the given Extensions reference; null leaves extensions out of sizing and
		/// encoding.
		/// </summary>
		virtual public TSTInfo setExtensions(br.com.prinodor.pkix.x509.exp.asn1.Extensions extensions)
		{
			this.extensions = extensions;
			return this;
		}
		virtual public br.com.prinodor.pkix.x509.exp.asn1.Extensions getExtensions()
		{
			return extensions;
		}
		virtual public bool hasExtensions()
		{
			return (extensions != null)?true:false;
		}
		virtual public TSTInfo removeExtensions()
		{
			extensions = null;
			return this;
		}
		/// <summary>
		/// Double dispatch: lets the visitor pick its TSTInfo overload of visit.
		/// </summary>
		virtual public void  accept(PKIXTSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
