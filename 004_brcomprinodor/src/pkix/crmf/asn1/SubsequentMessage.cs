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
