using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.cmp
{
	public abstract partial class CMPProtection
	{
		/// <summary>Reads the protection value and the parameters of its algorithm identifier.</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract void  decode(PKIProtection protection, AlgorithmIdentifier alg, CMPProviderConfiguration providerconf);
		
		/// <summary>Computes the protection value over the encoded protected part.</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract PKIProtection getPKIProtection(ProtectedPart protectedPart, CMPProviderConfiguration providerconf);
		
		/// <summary>The algorithm identifier written into the header's protectionAlg.</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public abstract AlgorithmIdentifier getProtectionAlgorithm(CMPProviderConfiguration providerconf);
	}
}
