namespace br.com.prinodor.pkix.crmf.asn1
{
/// <summary> API para manipulação do Elemento ProtocolEncrKey definido como : <p />
/// 
/// ProtocolEncrKey ::= SubjectPublicKeyInfo  <p />
/// 
/// </summary>

	public class ProtocolEncrKey : br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo
	{
		/// <remarks> Visitor para ProtocolEncrKey
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			// Adds visitor dispatch; encoding and decoding come from SubjectPublicKeyInfo.
			visitor.visit(this);
		}
	}
}
