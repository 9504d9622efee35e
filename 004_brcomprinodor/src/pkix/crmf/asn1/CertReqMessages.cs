using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.crmf.asn1 {
/// <summary> Implementa construcao e codificacao de elementos
/// <see cref="CertReqMsg"/> na representacao especificada pela RFC 2511.
/// <br/>
/// CertReqMessages ::= SEQUENCE OF CertReqMsg
/// </summary>
public partial class CertReqMessages : ASN1SequenceOf {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

    static CertReqMessages()
    {
    	new CertReqMsg()._fillTagMap(_map, 0);
    }


    /// <summary> Cria nova instancia</summary>
    public CertReqMessages():base(_map) {
    }

    /// <returns><see cref="CertReqMsg"/></returns>
    public virtual CertReqMsg get(int pos) {
        // Each element is cast to CertReqMsg, so an element of any other type makes this throw
        // InvalidCastException.
        return (CertReqMsg)base.get_Object(pos);
    }

    /// <summary>
    /// Each mutator returns this, so calls can be chained, as in msgs.add(a).add(b).
    /// </summary>
    public virtual CertReqMessages add(CertReqMsg value) {
        base.add_Object(value);
        return this;
    }

    public virtual CertReqMessages insert(int pos, CertReqMsg value) {
        base.insert_Object(pos, value);
        return this;
    }

    public virtual int indexOf(CertReqMsg value) {
        return base.indexOf_Object(value);
    }

    public virtual CertReqMessages remove(CertReqMsg value) {
        base.remove_Object(value);
        return this;
    }

    /// <summary>
    /// Removes by index; the overload above removes by value and uses indexOf to find it.
    /// </summary>
    public virtual CertReqMessages remove(int pos) {
        base.remove_Object(pos);
        return this;
    }

    /// <summary> [Visitor] Aceita visita</summary>
    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public virtual void accept(PKIXCRMFVisitor visitor) {
        visitor.visit(this);
    }
        } // end public class CertReqMessages
} // end namespace br.com.prinodor.pkix.crmf.asn1
