/*
 * Links one MotivoParouEstudar choice to a socioeconomic record through nullable keys, with
 * navigations to the parent and to the value-list entry.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar : IModel
	{
		/// <summary>
		/// The key name drops the "Vl" that appears in the class name. Queries and mappings must
		/// use it exactly as written.
		/// </summary>
		[Column(IsPrimaryKey = true)]
		public int JecrimDadosSocioEconomicosECulturais_MotivoParouEstudarID { get; set; }
		public int? DadosSocioEconomicosECulturaisID { get; set; }
		public int? MotivoParouEstudarID { get; set; }

		public virtual JecrimDadosSocioEconomicosECulturais JecrimDadosSocioEconomicosECulturais { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlMotivoParouEstudar JecrimVlMotivoParouEstudar { get; set; }

		public JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar()
		{
			// Makes a new, unsaved parent, so the reference is non-null but its key reads 0.
			JecrimDadosSocioEconomicosECulturais = new JecrimDadosSocioEconomicosECulturais();
		}
	}
}
