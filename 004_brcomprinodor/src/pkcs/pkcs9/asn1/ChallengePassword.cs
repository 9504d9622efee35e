/*
 * A DirectoryString subtype that adds only a no-argument constructor and a PKCS9Visitor accept
 * method.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using DirectoryString = br.com.prinodor.pkix.x509.exp.asn1.DirectoryString;
	
	public class ChallengePassword:DirectoryString
	{
		public ChallengePassword()
		{
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
