using com.ms.vjsharp.cor;
using br.com.prinodor.pkix.x509.icpbrasil;

namespace br.com.prinodor.sdk.certificate
{
	/// <summary>
	/// ICP Brasil certificate informations related with Person.
	/// </summary>
	public partial class PersonInformations : ICPBrasilInformations
	{
		private ICPBrasil_2_16_76_1_3_1_OtherName dadosPessoais;
		private ICPBrasil_2_16_76_1_3_6_OtherName inss;
		private ICPBrasil_2_16_76_1_3_5_OtherName tituloEleitor;
		/// <summary>
		/// ICP Brasil informations for Person.
		/// </summary>
		/// <param name="dadosPessoais">ICP-Brasil "Informações pessoais do titular" OtherName</param>
		/// <param name="inss">ICP-Brasil "INSS" OtherName</param>
		/// <param name="tituloEleitor">ICP-Brasil "Título de Eleitor" OtherName</param>
		[JavaFlags(0)]
		public PersonInformations(ICPBrasil_2_16_76_1_3_1_OtherName dadosPessoais, ICPBrasil_2_16_76_1_3_6_OtherName inss, ICPBrasil_2_16_76_1_3_5_OtherName tituloEleitor)
		{
			// From getICPBrasilInformations, dadosPessoais is never null. inss and tituloEleitor
			// are null when 2.16.76.1.3.6 or 2.16.76.1.3.5 is absent, and their getters then
			// throw.
			this.dadosPessoais = dadosPessoais;
			this.inss = inss;
			this.tituloEleitor = tituloEleitor;
		}

		/// <summary>Gets the birth date</summary>
		public virtual java.util.Date getDataNascimento()
		{
			return dadosPessoais.getBirthDate();
		}
		/// <summary>Gets the CPF</summary>
		public virtual string getCPF()
		{
			return dadosPessoais.getCPF();
		}
		/// <summary>Gets the NIS</summary>
		public virtual string getNIS()
		{
			return dadosPessoais.getPisPasep();
		}
		/// <summary>Gets the RG</summary>
		public virtual string getRG()
		{
			return dadosPessoais.getRG();
		}
		/// <summary>Gets the RG emitter</summary>
		public virtual string getOrgaoEmissor()
		{
			return dadosPessoais.getOrgaoEmissor();
		}
		/// <summary>Gets the CEI</summary>
		public virtual string getCEI()
		{
			// Reads the 2.16.76.1.3.6 name, which may be null.
			return inss.getCEI();
		}
		/// <summary>Gets the electoral inscription</summary>
		public virtual string getInscricaoTituloEleitor()
		{
			// The four electoral getters read the 2.16.76.1.3.5 name and all fail together when it
			// is absent.
			return tituloEleitor.getInscricao();
		}
		/// <summary>Gets the electoral zone</summary>
		public virtual int getZonaEleitoral()
		{
			return tituloEleitor.getZona();
		}
		/// <summary>Gets the electoral section</summary>
		public virtual int getSecaoEleitoral()
		{
			return tituloEleitor.getSecao();
		}
		/// <summary>Gets the electoral city + state</summary>
		public virtual string getMunicipioUFEleitoral()
		{
			return tituloEleitor.getMunicipioUF();
		}
	}
}
