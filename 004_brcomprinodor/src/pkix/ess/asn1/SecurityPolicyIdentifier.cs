#pragma warning disable 1591


namespace br.com.prinodor.pkix.ess.asn1
{
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	/// <summary> SecurityPolicyIdentifer ::=  OBJECT IDENTIFIER</summary>
	public class SecurityPolicyIdentifier:ASN1ObjectIdentifier
	{
		
		/// <summary> Accepts an extended security services visitor.</summary>
		/// <param name="visitor">the visitor.
		/// </param>
		/// <exception cref="VisitorException">if the algorithm finds a fatal error at processing.
		/// </exception>
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			// Passing this, whose static type here is SecurityPolicyIdentifier, makes overload
			// resolution at compile time pick the visitor's overload for this type rather than the
			// one for plain object identifiers. Removing this override would dispatch the base
			// type instead. Any VisitorException raised by the visitor is not caught here and
			// reaches the caller unchanged.
			visitor.visit(this);
		}
		
		/// <summary>Constructs an empty SecurityPolicyIdentifier instance.</summary>
		public SecurityPolicyIdentifier():base()
		{
		}
		
		/// <summary> Constructs a SecurityPolicyIdentifier instance, giving its OID.</summary>
		/// <param name="oid">the OID
		/// </param>
		public SecurityPolicyIdentifier(int[] oid):base(oid)
		{
		}
		
		/// <summary> Constructs a SecurityPolicyIdentifier instance, giving its OID and a prefix.</summary>
		/// <param name="prefix">a prefix to be added to oid.
		/// </param>
		/// <param name="oid">the OID
		/// </param>
		public SecurityPolicyIdentifier(ASN1ObjectIdentifier prefix, int[] oid):base(prefix, oid)
		{
		}
		
		/// <summary> Constructs a SecurityPolicyIdentifier instance, giving its OID.</summary>
		/// <param name="oid">the OID &nbsp;
		/// </param>
		/// <exception cref="NumberFormatException">if the OID contains non numeric characters.
		/// </exception>
		public SecurityPolicyIdentifier(System.String oid):base(oid)
		{
		}
		
		/// <summary> Constructs a SecurityPolicyIdentifier instance, giving its OID and a prefix.</summary>
		/// <param name="prefix">a prefix to be added to oid.
		/// </param>
		/// <param name="oid">the OID.
		/// </param>
		/// <exception cref="NumberFormatException">if the OID contains non numeric characters.
		/// </exception>
		public SecurityPolicyIdentifier(ASN1ObjectIdentifier prefix, System.String oid):base(prefix, oid)
		{
		}
	}
}
