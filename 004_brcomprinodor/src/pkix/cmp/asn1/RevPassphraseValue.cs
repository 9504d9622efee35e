/*
 * Reuses the encrypted-value structure unchanged and adds only a visitor hook, so visitors receive
 * it as its own type.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
//------------------------------------------------------------
//                             Classe
//------------------------------------------------------------
public class RevPassphraseValue : EncryptedValue {
	//------------------------------------------------------------
	//                          Visitor
	//------------------------------------------------------------
	/// <include file="RevPassphraseValue.doc.xml" path="//method[@name='accept']/doc/*" />
	public virtual void accept(PKIXCMPVisitor visitor) {
		// Calls the visit overload for RevPassphraseValue.
		visitor.visit(this);
		return ;
	}
}
}
