using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
    /// <summary>
    /// Encapsulates an implementation of {NetscapeExtensionsVisitor} interface where all methods do nothing.
    /// It is handy when a concrete visitor whishes to perform actions only at specific visited places.
    /// 
    /// 
    /// </summary>
    public class NetscapeExtensionsAbstractVisitor: NetscapeExtensionsVisitor
    {
	    /// <summary>
	    /// Do nothing.
	    /// </summary>
	    /// <param name="object">The visited object.</param>
	    /// <exception cref="VisitorException"> Here it can't happen.</exception>
	    public virtual void visit(NetscapeCaPoliceUrl @object)
	    {
		    // do nothing
	    }

	    public virtual void visit(NetscapeComment @object)
	    {
		    // do nothing
	    }

	    public virtual void visit(NetscapeBaseUrl @object)
	    {
		    // do nothing
	    }

	    public virtual void visit(NetscapeCaRevocationUrl @object)
	    {
		    // do nothing
	    }

	    public virtual void visit(NetscapeRevocationUrl @object)
	    {
		    // do nothing
	    }

	    public virtual void visit(NetscapeCertRenewalUrl @object)
	    {
		    // do nothing
	    }

	    public virtual void visit(NetscapeSslServerName @object)
	    {
		    // do nothing
	    }

	    public virtual void visit(NetscapeCertType @object)
	    {
		    // do nothing
	    }
    }
}
