/*
 * Models the built-in standard attributes as an ASN.1 SEQUENCE of nine optional elements, each
 * held in a nullable field where null means the element is absent. Fluent set, get, has and remove
 * methods edit the fields one at a time and return this for chaining. recalculateContentSize,
 * encodeContent and decodeContent walk the fields in the same fixed order, and each pairs every
 * context-tagged field with the same static tag and tagging flag, so the computed size, the
 * written bytes and the parsing stay in step. toString builds an indented text dump, and accept
 * hands the object to a visitor.
 */
using System;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	using StringBuffer = java.lang.StringBuffer;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using System;
	
	/// <summary>
	/// <code>
	/// * BuiltInStandardAttributes ::= SEQUENCE {
	/// *                                      country-name CountryName OPTIONAL,
	/// *                                      administration-domain-name AdministrationDomainName OPTIONAL,
	/// *                                      network-address [0] IMPLICIT NetworkAddress OPTIONAL,
	/// *                                      terminal-identifier [1] IMPLICIT TerminalIdentifier OPTIONAL,
	/// *                                      private-domain-name [2] PrivateDomainName OPTIONAL,
	/// *                                      organization-name [3] IMPLICIT OrganizationName OPTIONAL,
	/// *                                      numeric-user-identifier [4] IMPLICIT NumericUserIdentifier OPTIONAL,
	/// *                                      personal-name [5] IMPLICIT PersonalName OPTIONAL,
	/// *                                      organizational-unit-names [6] IMPLICIT OrganizationalUnitNames OPTIONAL }
	/// * </code>
	/// </summary>
	public  partial class BuiltInStandardAttributes:br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Context-specific tags 0 through 6 match the bracketed numbers in the ASN.1 definition
		/// above. Size calculation, encoding and decoding all use these same constants, so changing
		/// one number changes the wire format in all three at once.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag NETWORK_ADDRESS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag TERMINAL_IDENTIFIER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private static readonly br.com.prinodor.asn1.Tag PRIVATE_DOMAIN_NAME_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		private static readonly br.com.prinodor.asn1.Tag ORGANIZATION_NAME_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3);
		private static readonly br.com.prinodor.asn1.Tag NUMERIC_USER_IDENTIFIER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 4);
		private static readonly br.com.prinodor.asn1.Tag PERSONAL_NAME_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 5);
		private static readonly br.com.prinodor.asn1.Tag ORGANIZATIONAL_UNIT_NAMES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 6);
		/// <summary>
		/// Each of the nine fields below is null when its element is absent. Every has method tests
		/// exactly that, and decodeContent resets to null each field it does not find in the input.
		/// </summary>
		private CountryName countryName;
		private AdministrationDomainName administrationDomainName;
		private NetworkAddress networkAddress;
		private TerminalIdentifier terminalIdentifier;
		private PrivateDomainName privateDomainName;
		private OrganizationName organizationName;
		private NumericUserIdentifier numericUserIdentifier;
		private PersonalName personalName;
		private OrganizationalUnitNames organizationalUnitNames;
		/// <summary>
		/// Prototype instances used only in decodeContent to ask whether a peeked tag belongs to
		/// one of these two untagged elements. They are never filled with data, and as statics they
		/// are shared by every instance.
		/// </summary>
		private static readonly CountryName COUNTRY_NAME_PROTO = new CountryName();
		private static readonly AdministrationDomainName ADMINISTRATION_DOMAIN_NAME_PROTO = new AdministrationDomainName();
		/// <summary>
		/// Stores the given object by reference, so later changes to it show up in the next
		/// encoding. Passing null has the same effect as removeCountryName.
		/// </summary>
		virtual public BuiltInStandardAttributes setCountryName(CountryName countryName)
		{
			this.countryName = countryName;
			return this;
		}
		virtual public CountryName getCountryName()
		{
			return countryName;
		}
		virtual public  bool hasCountryName()
		{
			return countryName != null;
		}
		/// <summary>
		/// Clears the field so the element is left out of size calculation and encoding, then
		/// returns this for chaining.
		/// </summary>
		virtual public  BuiltInStandardAttributes removeCountryName()
		{
			countryName = null;
			return this;
		}
		
		virtual public BuiltInStandardAttributes setAdministrationDomainName(AdministrationDomainName administrationDomainName)
		{
			this.administrationDomainName = administrationDomainName;
			return this;
		}
		virtual public AdministrationDomainName getAdministrationDomainName()
		{
			return administrationDomainName;
		}
		virtual public  bool hasAdministrationDomainName()
		{
			return administrationDomainName != null;
		}
		virtual public  BuiltInStandardAttributes removeAdministrationDomainName()
		{
			administrationDomainName = null;
			return this;
		}
		
		/// <summary>
		/// Wraps the number in a new NetworkAddress on each call, replacing any earlier instance.
		/// Unlike setTerminalIdentifier, there is no null check here, so null is handed to the
		/// NetworkAddress constructor.
		/// </summary>
		virtual public BuiltInStandardAttributes setNetworkAddress(br.com.prinodor.math.BigInteger networkAddress)
		{
			this.networkAddress = new NetworkAddress(networkAddress);
			return this;
		}
		/// <summary>
		/// Overload for values that fit in a long; it builds the same wrapper type as the
		/// BigInteger form.
		/// </summary>
		virtual public BuiltInStandardAttributes setNetworkAddress(long networkAddress)
		{
			this.networkAddress = new NetworkAddress(networkAddress);
			return this;
		}
		virtual public NetworkAddress getNetworkAddress()
		{
			return networkAddress;
		}
		virtual public  bool hasNetworkAddress()
		{
			return networkAddress != null;
		}
		virtual public  BuiltInStandardAttributes removeNetworkAddress()
		{
			networkAddress = null;
			return this;
		}
		
		/// <summary>
		/// A null string clears the element instead of being wrapped, which makes this a second way
		/// to remove it.
		/// </summary>
		virtual public BuiltInStandardAttributes setTerminalIdentifier(System.String terminalIdentifier)
		{
			this.terminalIdentifier = (terminalIdentifier == null)?null:new TerminalIdentifier(terminalIdentifier);
			return this;
		}
		virtual public TerminalIdentifier getTerminalIdentifier()
		{
			return terminalIdentifier;
		}
		virtual public  bool hasTerminalIdentifier()
		{
			return terminalIdentifier != null;
		}
		virtual public  BuiltInStandardAttributes removeTerminalIdentifier()
		{
			terminalIdentifier = null;
			return this;
		}
		
		/// <summary>
		/// private-domain-name is the only element the ASN.1 above does not mark IMPLICIT. That is
		/// why it gets the true flag in the size, encode and decode calls below.
		/// </summary>
		virtual public BuiltInStandardAttributes setPrivateDomainName(PrivateDomainName privateDomainName)
		{
			this.privateDomainName = privateDomainName;
			return this;
		}
		virtual public PrivateDomainName getPrivateDomainName()
		{
			return privateDomainName;
		}
		virtual public  bool hasPrivateDomainName()
		{
			return privateDomainName != null;
		}
		virtual public  BuiltInStandardAttributes removePrivateDomainName()
		{
			privateDomainName = null;
			return this;
		}
		
		/// <summary>
		/// Same null rule as setTerminalIdentifier: null removes the element, and any other string
		/// is wrapped in a new OrganizationName.
		/// </summary>
		virtual public BuiltInStandardAttributes setOrganizationName(System.String organizationName)
		{
			this.organizationName = (organizationName == null)?null:new OrganizationName(organizationName);
			return this;
		}
		virtual public OrganizationName getOrganizationName()
		{
			return organizationName;
		}
		virtual public  bool hasOrganizationName()
		{
			return organizationName != null;
		}
		virtual public  BuiltInStandardAttributes removeOrganizationName()
		{
			organizationName = null;
			return this;
		}
		
		/// <summary>
		/// Like setNetworkAddress, this always allocates a new wrapper and does not test the
		/// argument for null.
		/// </summary>
		virtual public BuiltInStandardAttributes setNumericUserIdentifier(br.com.prinodor.math.BigInteger numericUserIdentifier)
		{
			this.numericUserIdentifier = new NumericUserIdentifier(numericUserIdentifier);
			return this;
		}
		virtual public BuiltInStandardAttributes setNumericUserIdentifier(long numericUserIdentifier)
		{
			this.numericUserIdentifier = new NumericUserIdentifier(numericUserIdentifier);
			return this;
		}
		virtual public NumericUserIdentifier getNumericUserIdentifier()
		{
			return numericUserIdentifier;
		}
		virtual public  bool hasNumericUserIdentifier()
		{
			return numericUserIdentifier != null;
		}
		virtual public  BuiltInStandardAttributes removeNumericUserIdentifier()
		{
			numericUserIdentifier = null;
			return this;
		}
		
		/// <summary>
		/// Holds the given PersonalName by reference; it is sized, encoded and decoded under
		/// context tag 5 with the false flag.
		/// </summary>
		virtual public BuiltInStandardAttributes setPersonalName(PersonalName personalName)
		{
			this.personalName = personalName;
			return this;
		}
		virtual public PersonalName getPersonalName()
		{
			return personalName;
		}
		virtual public  bool hasPersonalName()
		{
			return personalName != null;
		}
		virtual public  BuiltInStandardAttributes removePersonalName()
		{
			personalName = null;
			return this;
		}
		
		/// <summary>
		/// Holds the given OrganizationalUnitNames by reference; null clears it, the same as
		/// removeOrganizationalUnitNames.
		/// </summary>
		virtual public BuiltInStandardAttributes setOrganizationalUnitNames(OrganizationalUnitNames organizationalUnitNames)
		{
			this.organizationalUnitNames = organizationalUnitNames;
			return this;
		}
		virtual public OrganizationalUnitNames getOrganizationalUnitNames()
		{
			return organizationalUnitNames;
		}
		virtual public  bool hasOrganizationalUnitNames()
		{
			return organizationalUnitNames != null;
		}
		virtual public  BuiltInStandardAttributes removeOrganizationalUnitNames()
		{
			organizationalUnitNames = null;
			return this;
		}
		/// <summary>
		/// Computes the content length as the sum of the sizes of the present fields. Each field
		/// first recalculates its own size with the same tag and flag that encodeContent will use.
		/// For example, a country-name of size 4 and an organization-name of size 10, with
		/// everything else null, give a content size of 14. Absent fields add nothing, so an object
		/// with every field null has content size 0.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			int size = 0;
            if (countryName != null)
            {
                countryName._recalculateSize(encoder);
                size += countryName.get_Size();
            }
            if (administrationDomainName != null)
            {
                administrationDomainName._recalculateSize(encoder);
                size += administrationDomainName.get_Size();
            }
            if (networkAddress != null)
            {
                networkAddress.recalculateSize(encoder, false, NETWORK_ADDRESS_TAG);
                size += networkAddress.get_Size();
            }
            if (terminalIdentifier != null)
            {
                terminalIdentifier.recalculateSize(encoder, false, TERMINAL_IDENTIFIER_TAG);
                size += terminalIdentifier.get_Size();
            }
            if (privateDomainName != null)
            {
                // The flag is true here and false for the other tagged fields. It must match
                // encodeContent and decodeContent, or the stored size will not describe the bytes
                // that are written.
                privateDomainName.recalculateSize(encoder, true, PRIVATE_DOMAIN_NAME_TAG);
                size += privateDomainName.get_Size();
            }
            if (organizationName != null)
            {
                organizationName.recalculateSize(encoder, false, ORGANIZATION_NAME_TAG);
                size += organizationName.get_Size();
            }
            if (numericUserIdentifier != null)
            {
                numericUserIdentifier.recalculateSize(encoder, false, NUMERIC_USER_IDENTIFIER_TAG);
                size += numericUserIdentifier.get_Size();
            }
            if (personalName != null)
            {
                personalName.recalculateSize(encoder, false, PERSONAL_NAME_TAG);
                size += personalName.get_Size();
            }
            if (organizationalUnitNames != null)
            {
                organizationalUnitNames.recalculateSize(encoder, false, ORGANIZATIONAL_UNIT_NAMES_TAG);
                size += organizationalUnitNames.get_Size();
            }
			// Stores the total on the base sequence. None of the setters in this class update it,
			// so a change made after this call is not reflected until this method runs again.
			set_ContentSize(size);
		}
		/// <summary>
		/// Writes the present fields in the order the ASN.1 lists them and skips the null ones. The
		/// order, tags and flags must match recalculateContentSize, whose total describes these
		/// bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		public override void  encodeContent(Encoder encoder)
		{
            if (countryName != null)
                countryName._encode(encoder);
            if (administrationDomainName != null)
                administrationDomainName._encode(encoder);
            if (networkAddress != null)
                networkAddress.encode(encoder, false, NETWORK_ADDRESS_TAG);
            if (terminalIdentifier != null)
                terminalIdentifier.encode(encoder, false, TERMINAL_IDENTIFIER_TAG);
            if (privateDomainName != null)
                privateDomainName.encode(encoder, true, PRIVATE_DOMAIN_NAME_TAG);
            if (organizationName != null)
                organizationName.encode(encoder, false, ORGANIZATION_NAME_TAG);
            if (numericUserIdentifier != null)
                numericUserIdentifier.encode(encoder, false, NUMERIC_USER_IDENTIFIER_TAG);
            if (personalName != null)
                personalName.encode(encoder, false, PERSONAL_NAME_TAG);
            if (organizationalUnitNames != null)
                organizationalUnitNames.encode(encoder, false, ORGANIZATIONAL_UNIT_NAMES_TAG);
		}

		/// <summary>
		/// Reads the sequence content element by element in declaration order. Before each element
		/// it checks for the end. With a non-negative length, the end is the start position plus
		/// the length: starting at position 10 with length 20, it stops once the decoder reaches
		/// 30. With a negative length, only an END_OF_CONTENT tag ends the sequence. At the end,
		/// every field not yet reached is set to null, which also clears values left over from an
		/// earlier decode.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x0004)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void  decodeContent(Decoder decoder, int length)
		{
		    // Computed once before any child is read, because getPosition advances as elements are
		    // decoded.
		    int sequenceEndPosition = decoder.getPosition() + length;
            
				// Empty content: every field is cleared and nothing is read.
				if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
				    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					countryName = null;
					administrationDomainName = null;
					networkAddress = null;
					terminalIdentifier = null;
					privateDomainName = null;
					organizationName = null;
					numericUserIdentifier = null;
					personalName = null;
					organizationalUnitNames = null;
				}
				else
				{
                    // If the next tag is not a country-name tag, the element counts as absent and
                    // the same tag is tried against the next field. This is how optional elements
                    // are skipped.
                    if (COUNTRY_NAME_PROTO.hasTag(decoder.peekTag()))
                    {
                        // An existing instance is reused and decoded in place; a new one is made
                        // only when the field was null.
                        if (countryName == null)
                            countryName = new CountryName();
                        countryName._decode(decoder);
                    }
                    else
                        countryName = null;
                    
					// This end check repeats after every element, each time clearing only the
					// fields not yet reached.
					if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
					    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
					{
						administrationDomainName = null;
						networkAddress = null;
						terminalIdentifier = null;
						privateDomainName = null;
						organizationName = null;
						numericUserIdentifier = null;
						personalName = null;
						organizationalUnitNames = null;
					}
					else
					{
                        if (ADMINISTRATION_DOMAIN_NAME_PROTO.hasTag(decoder.peekTag()))
                        {
                            if (administrationDomainName == null)
                                administrationDomainName = new AdministrationDomainName();
                            administrationDomainName._decode(decoder);
                        }
                        else
                            administrationDomainName = null;
                        
						if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
						    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
						{
							networkAddress = null;
							terminalIdentifier = null;
							privateDomainName = null;
							organizationName = null;
							numericUserIdentifier = null;
							personalName = null;
							organizationalUnitNames = null;
						}
						else
						{
                            // From here on the elements carry context tags, so presence is tested
                            // by plain equality with the static tag instead of through a
                            // prototype.
                            if (decoder.peekTag().Equals(NETWORK_ADDRESS_TAG))
                            {
                                if (networkAddress == null)
                                    networkAddress = new NetworkAddress();
                                networkAddress.decode(decoder, false, NETWORK_ADDRESS_TAG);
                            }
                            else
                                networkAddress = null;
                            
							if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
							    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
							{
								terminalIdentifier = null;
								privateDomainName = null;
								organizationName = null;
								numericUserIdentifier = null;
								personalName = null;
								organizationalUnitNames = null;
							}
							else
							{
                                if (decoder.peekTag().Equals(TERMINAL_IDENTIFIER_TAG))
                                {
                                    if (terminalIdentifier == null)
                                        terminalIdentifier = new TerminalIdentifier();
                                    terminalIdentifier.decode(decoder, false, TERMINAL_IDENTIFIER_TAG);
                                }
                                else
                                    terminalIdentifier = null;
                                
								if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
								    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
								{
									privateDomainName = null;
									organizationName = null;
									numericUserIdentifier = null;
									personalName = null;
									organizationalUnitNames = null;
								}
								else
								{
                                    if (decoder.peekTag().Equals(PRIVATE_DOMAIN_NAME_TAG))
                                    {
                                        if (privateDomainName == null)
                                            privateDomainName = new PrivateDomainName();
                                        // Decoded with the true flag, matching how
                                        // recalculateContentSize and encodeContent treat this
                                        // field.
                                        privateDomainName.decode(decoder, true, PRIVATE_DOMAIN_NAME_TAG);
                                    }
                                    else
                                        privateDomainName = null;
                                    
									if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
									    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
									{
										organizationName = null;
										numericUserIdentifier = null;
										personalName = null;
										organizationalUnitNames = null;
									}
									else
									{
                                        if (decoder.peekTag().Equals(ORGANIZATION_NAME_TAG))
                                        {
                                            if (organizationName == null)
                                                organizationName = new OrganizationName();
                                            organizationName.decode(decoder, false, ORGANIZATION_NAME_TAG);
                                        }
                                        else
                                            organizationName = null;
                                        
										if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
										    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
										{
											numericUserIdentifier = null;
											personalName = null;
											organizationalUnitNames = null;
										}
										else
										{
                                            if (decoder.peekTag().Equals(NUMERIC_USER_IDENTIFIER_TAG))
                                            {
                                                if (numericUserIdentifier == null)
                                                    numericUserIdentifier = new NumericUserIdentifier();
                                                numericUserIdentifier.decode(decoder, false, NUMERIC_USER_IDENTIFIER_TAG);
                                            }
                                            else
                                                numericUserIdentifier = null;
                                            
											if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
											    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
											{
												personalName = null;
												organizationalUnitNames = null;
											}
											else
											{
                                                if (decoder.peekTag().Equals(PERSONAL_NAME_TAG))
                                                {
                                                    if (personalName == null)
                                                        personalName = new PersonalName();
                                                    personalName.decode(decoder, false, PERSONAL_NAME_TAG);
                                                }
                                                else
                                                    personalName = null;
                                                
												// This is the last element, so no end check follows
												// it. If its tag does not match, the field is
												// cleared and the method returns.
												if ((length >= 0 && decoder.getPosition() >= sequenceEndPosition)
												    || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
													organizationalUnitNames = null;
                                                else if (decoder.peekTag().Equals(ORGANIZATIONAL_UNIT_NAMES_TAG))
                                                {
                                                    if (organizationalUnitNames == null)
                                                        organizationalUnitNames = new OrganizationalUnitNames();
                                                    organizationalUnitNames.decode(decoder, false, ORGANIZATIONAL_UNIT_NAMES_TAG);
                                                }
                                                else
                                                    organizationalUnitNames = null;
											}
										}
									}
								}
							}
						}
					}
				}

		}
		/// <summary>
		/// Appends a header line, then one line per field. A present field shows its hyphenated
		/// ASN.1 name followed by the child's own dump, with the tab grown by two spaces. An absent
		/// field shows its camel-case name followed by null.
		/// </summary>
		override public void  toString(System.String tab, StringBuffer sb)
		{
			sb.append(tab + "[seq BuiltInStandardAttributes : \n");
			if (countryName != null)
			{
				sb.append(tab + "  country-name :");
				countryName.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   countryName : null\n");
			if (administrationDomainName != null)
			{
				sb.append(tab + "  administration-domain-name :");
				administrationDomainName.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   administrationDomainName : null\n");
			if (networkAddress != null)
			{
				sb.append(tab + "  network-address :");
				networkAddress.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   networkAddress : null\n");
			if (terminalIdentifier != null)
			{
				sb.append(tab + "  terminal-identifier :");
				terminalIdentifier.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   terminalIdentifier : null\n");
			if (privateDomainName != null)
			{
				sb.append(tab + "  private-domain-name :");
				privateDomainName.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   privateDomainName : null\n");
			if (organizationName != null)
			{
				sb.append(tab + "  organization-name :");
				organizationName.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   organizationName : null\n");
			if (numericUserIdentifier != null)
			{
				sb.append(tab + "  numeric-user-identifier :");
				numericUserIdentifier.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   numericUserIdentifier : null\n");
			if (personalName != null)
			{
				sb.append(tab + "  personal-name :");
				personalName.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   personalName : null\n");
			if (organizationalUnitNames != null)
			{
				sb.append(tab + "  organizational-unit-names :");
				organizationalUnitNames.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   organizationalUnitNames : null\n");
		}
		/// <summary>
		/// Double dispatch: calls the visitor's visit overload for this type, so a
		/// PKIX1Explicit88Visitor can handle the object without type tests. Any VisitorException
		/// comes from the visitor.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
