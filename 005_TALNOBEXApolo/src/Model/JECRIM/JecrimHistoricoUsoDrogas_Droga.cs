/*
 * Records one drug in a drug history together with an age-range value. All keys are nullable and
 * each has a matching navigation property.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimHistoricoUsoDrogas_Droga : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int HistoricoUsoDrogas_DrogaID { get; set; }
		public int? HistoricoUsoDrogasID { get; set; }
		public int? DrogaID { get; set; }
		public int? FaixaIdadeID { get; set; }

		public virtual JecrimHistoricoUsoDrogas JecrimHistoricoUsoDrogas { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlDroga JecrimVlDroga { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlFaixaIdade JecrimVlFaixaIdade { get; set; }

		public JecrimHistoricoUsoDrogas_Droga()
		{
			// Builds a fresh, unsaved parent so that the navigation is non-null. That parent's
			// list starts empty and its HistoricoUsoDrogasID is 0.
			JecrimHistoricoUsoDrogas = new JecrimHistoricoUsoDrogas();
		}
	}
}
