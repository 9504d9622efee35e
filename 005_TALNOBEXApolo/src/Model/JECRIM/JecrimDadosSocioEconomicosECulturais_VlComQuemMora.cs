/*
 * Links one ComQuemMora value-list choice to a socioeconomic record through nullable keys, with
 * navigations to the parent and to the JecrimVlComQuemMora value.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosSocioEconomicosECulturais_VlComQuemMora : IModel
	{
		/// <summary>
		/// Unlike the _Beneficio key, this key name carries the Jecrim prefix. Queries must use the
		/// name exactly as it stands.
		/// </summary>
		[Column(IsPrimaryKey = true)]
		public int JecrimDadosSocioEconomicosECulturais_VlComQuemMoraID { get; set; }
		public int? DadosSocioEconomicosECulturaisID { get; set; }
		public int? ComQuemMoraID { get; set; }

		public virtual JecrimDadosSocioEconomicosECulturais JecrimDadosSocioEconomicosECulturais { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlComQuemMora JecrimVlComQuemMora { get; set; }

		public JecrimDadosSocioEconomicosECulturais_VlComQuemMora()
		{
			JecrimDadosSocioEconomicosECulturais = new JecrimDadosSocioEconomicosECulturais();
		}

	}
}
