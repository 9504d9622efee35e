/*
 * Represents AllOrFirstTier as an ASN.1 INTEGER whose constructors pass their value straight to
 * the base integer, and lets an ExtendedSecurityServicesVisitor visit it.
 */
namespace br.com.prinodor.pkix.ess.asn1
{

using br.com.prinodor.asn1;
using br.com.prinodor.math;

/**
 * Representa o campo AllOrFirstTier.
 */
public class AllOrFirstTier : br.com.prinodor.asn1.ASN1Integer {

/**
 * Construtor
 */
    public AllOrFirstTier()
        : base()
    {
    }

/**
 * Construtor
 */
    public AllOrFirstTier(long  value)
        : base(value)
    {
    }

/**
 * Construtor
 */
    public AllOrFirstTier(BigInteger  value)
        : base(value)
    {
    }

    public virtual void accept(ExtendedSecurityServicesVisitor  visitor)
    {
        // Passing this with static type AllOrFirstTier makes C# pick the visitor's most specific
        // visit overload.
        visitor.visit(this);
    }
}
}
