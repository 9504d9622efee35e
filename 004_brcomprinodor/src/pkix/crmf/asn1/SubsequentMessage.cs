using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;

namespace br.com.prinodor.pkix.crmf.asn1
{
/// <summary> API para manipulação do Elemento SubsequentMessage definido como :
/// 
/// SubsequentMessage ::= INTEGER { 
/// encrCert    (0),
/// challengeResp (1) }
/// </summary>

public class SubsequentMessage : ASN1Integer
{
	/// <summary>encrCert (0): the certificate comes back encrypted for the requester.</summary>
	public static readonly br.com.prinodor.math.BigInteger ENCR_CERT = br.com.prinodor.math.BigInteger.valueOf(0);
	/// <summary>challengeResp (1): a challenge-response exchange follows.</summary>
	public static readonly br.com.prinodor.math.BigInteger CHALLENGE_RESP = br.com.prinodor.math.BigInteger.valueOf(1);
	
	/// <summary> Construtor para a classe SubsequentMessage. Inicializa o estado da classe. </summary>
	
	public SubsequentMessage()
			: base()
	{
	}
	
	/// <summary> Construtor para a classe SubsequentMessage<br /> </summary>
	/// <param name="value">
	/// 	o valor inicial contido na classe
	/// </param>
	
	public SubsequentMessage(long value)
			: base(value)
	{
	}
	
	/// <summary> Construtor para a classe SubsequentMessage<br /> </summary>
	/// <param name="value">
	/// 	o valor inicial contido na classe
	/// </param>
	
	public SubsequentMessage(br.com.prinodor.math.BigInteger value)
			: base(value)
	{
	}

    /// <remarks> Visitor para SubsequentMessage
    /// </remarks>
    /// <throws>  VisitorException </throws>

    virtual public void accept(PKIXCRMFVisitor visitor)
    {
        // Adds visitor dispatch; the value is an INTEGER and is not restricted to 0 or 1.
        visitor.visit(this);
    }
}
}
