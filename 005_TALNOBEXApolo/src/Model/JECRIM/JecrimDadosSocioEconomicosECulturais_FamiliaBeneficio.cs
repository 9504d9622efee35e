/*
 * Links one benefit choice to a socioeconomic record for the family-benefit question. It uses the
 * same JecrimVlBeneficio value list as the _Beneficio link but sits in a separate list on the
 * parent.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int DadosSocioEconomicosECulturais_FamiliaBeneficioID { get; set; }
		public int? DadosSocioEconomicosECulturaisID { get; set; }
		public int? BeneficioID { get; set; }

		public virtual JecrimDadosSocioEconomicosECulturais JecrimDadosSocioEconomicosECulturais { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlBeneficio JecrimVlBeneficio { get; set; }

		public JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio()
		{
			// Creates a fresh, unsaved parent so that the navigation is non-null. Its four lists
			// start empty, so construction does not recurse.
			JecrimDadosSocioEconomicosECulturais = new JecrimDadosSocioEconomicosECulturais();
		}
	}
}
