/*
 * Links one benefit choice to a socioeconomic record through two nullable keys, with navigation
 * properties to the parent and to the JecrimVlBeneficio value.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosSocioEconomicosECulturais_Beneficio : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int DadosSocioEconomicosECulturais_BeneficioID { get; set; }
		public int? DadosSocioEconomicosECulturaisID { get; set; }
		public int? BeneficioID { get; set; }

		public virtual JecrimDadosSocioEconomicosECulturais JecrimDadosSocioEconomicosECulturais { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlBeneficio JecrimVlBeneficio { get; set; }

		public JecrimDadosSocioEconomicosECulturais_Beneficio()
		{
			// The parent is non-null right after construction, but it is a fresh object with key 0
			// and has no link to DadosSocioEconomicosECulturaisID, which starts null.
			JecrimDadosSocioEconomicosECulturais = new JecrimDadosSocioEconomicosECulturais();
		}
	}
}
