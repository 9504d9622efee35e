/*
 * Nine-bit flag string in which each named reason is read and written as one bit position, running
 * from unused at bit 0 to AACompromise at bit 8. Each getter calls isFlagEnabled and its setter
 * calls setFlag on the same index, so renumbering one side without the other would make reads and
 * writes disagree.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1{
	using br.com.prinodor.asn1;

    public class ReasonFlags:br.com.prinodor.asn1.FlagBitString
	{
		/// <summary>
		/// The nine bits cover indices 0 through 8, which are the indices the accessors below use.
		/// </summary>
		public ReasonFlags() : base(9)
		{
		}
		
		/// <summary>
		/// Bit 0 gets accessors too, so keyCompromise sits at 1 and the remaining reasons follow in
		/// order up to 8.
		/// </summary>
		virtual public bool isUnused()
		{
			return isFlagEnabled(0);
		}
		
		virtual public void  setUnused(bool value)
		{
			setFlag(0, value);
		}
		
		virtual public bool isKeyCompromise()
		{
			return isFlagEnabled(1);
		}
		
		virtual public void  setKeyCompromise(bool value)
		{
			setFlag(1, value);
		}
		
		virtual public bool isCACompromise()
		{
			return isFlagEnabled(2);
		}
		
		virtual public void  setCACompromise(bool value)
		{
			setFlag(2, value);
		}
		
		virtual public bool isAffiliationChanged()
		{
			return isFlagEnabled(3);
		}
		
		virtual public void  setAffiliationChanged(bool value)
		{
			setFlag(3, value);
		}
		
		virtual public bool isSuperseded()
		{
			return isFlagEnabled(4);
		}
		
		virtual public void  setSuperseded(bool value)
		{
			setFlag(4, value);
		}
		
		virtual public bool isCessationOfOperation()
		{
			return isFlagEnabled(5);
		}
		
		virtual public void  setCessationOfOperation(bool value)
		{
			setFlag(5, value);
		}
		
		virtual public bool isCertificateHold()
		{
			return isFlagEnabled(6);
		}
		
		virtual public void  setCertificateHold(bool value)
		{
			setFlag(6, value);
		}
		
		virtual public bool isPrivilegeWithdrawn()
		{
			return isFlagEnabled(7);
		}
		
		virtual public void  setPrivilegeWithdrawn(bool value)
		{
			setFlag(7, value);
		}
		
		virtual public bool isAACompromise()
		{
			return isFlagEnabled(8);
		}
		
		virtual public void  setAACompromise(bool value)
		{
			setFlag(8, value);
		}
		
		/// <summary> Visitor acceptance.
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.x509.X509Exception">
		/// 
		/// </seealso> 
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIX1Implicit88Visitor visitor)
		{
			// Dispatches to the visitor's ReasonFlags overload.
			visitor.visit(this);
		}
	}
}
