using com.ms.vjsharp.cor;
using br.com.prinodor.pkix.x509.icpbrasil;

namespace br.com.prinodor.sdk.certificate
{
	/// <summary>
	/// ICP Brasil certificate informations related with Legal Person.
	/// </summary>
	public partial class LegalPersonInformation : ICPBrasilInformations
	{
		private ICPBrasil_2_16_76_1_3_4_OtherName dadosResponsavel;
		private ICPBrasil_2_16_76_1_3_2_OtherName nomeResponsavel;
		private ICPBrasil_2_16_76_1_3_3_OtherName cnpj;
		private ICPBrasil_2_16_76_1_3_7_OtherName inss;
		/// <summary>
		/// ICP Brasil informations for Legal Person.
		/// </summary>
		/// <param name="dadosResponsavel">ICP-Brasil "Legal Representative Information" OtherName</param>
		/// <param name="nomeResponsavel">ICP-Brasil "Legal Representative's Name" OtherName</param>
		/// <param name="cnpj">ICP-Brasil "CNPJ" OtherName</param>
		/// <param name="inss">ICP-Brasil "INSS" OtherName</param>
		[JavaFlags(0)]
		public LegalPersonInformation(ICPBrasil_2_16_76_1_3_4_OtherName dadosResponsavel, ICPBrasil_2_16_76_1_3_2_OtherName nomeResponsavel, ICPBrasil_2_16_76_1_3_3_OtherName cnpj, ICPBrasil_2_16_76_1_3_7_OtherName inss)
		{
			// From getICPBrasilInformations, dadosResponsavel is never null. nomeResponsavel, cnpj
			// and inss are null when their names are absent, and the getters reading a null field
			// throw.
			this.dadosResponsavel = dadosResponsavel;
			this.nomeResponsavel = nomeResponsavel;
			this.cnpj = cnpj;
			this.inss = inss;
		}

		/// <summary>Gets the legal representative's birth date</summary>
		public virtual java.util.Date getDataNascimentoResponsavel()
		{
			return dadosResponsavel.getBirthDate();
		}
		/// <summary>Gets the legal representative's CPF</summary>
		public virtual string getCPFResponsavel()
		{
			return dadosResponsavel.getCPF();
		}
		/// <summary>Gets the legal representative's NIS</summary>
		public virtual string getNISResponsavel()
		{
			return dadosResponsavel.getPisPasep();
		}
		/// <summary>Gets the legal representative's RG</summary>
		public virtual string getRGResponsavel()
		{
			return dadosResponsavel.getRG();
		}
		/// <summary>Gets the legal representative's RG emitter</summary>
		public virtual string getOrgaoEmissorRGResponsavel()
		{
			return dadosResponsavel.getOrgaoEmissor();
		}
		/// <summary>Gets the legal representative's Name</summary>
		public virtual string getNomeResponsavel()
		{
			// Reads the 2.16.76.1.3.2 name, which may be null.
			return nomeResponsavel.getResponsavel();
		}
		/// <summary>Gets the CNPJ</summary>
		public virtual string getCNPJ()
		{
			// Reads the 2.16.76.1.3.3 name, which may be null.
			return cnpj.getCNPJ();
		}
		/// <summary>Gets the CEI</summary>
		public virtual string getCEI()
		{
			// Reads the 2.16.76.1.3.7 name, which may be null.
			return inss.getCEI();
		}
	}
}
