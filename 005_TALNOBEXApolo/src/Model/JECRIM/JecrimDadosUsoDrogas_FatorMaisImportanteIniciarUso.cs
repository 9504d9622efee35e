/*
 * Links one "most important factor for starting use" choice to a drug-use record. It stores the
 * choice only as the raw FatorMaisImportanteIniciarUsoID.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int DadosUsoDrogas_FatorMaisImportanteIniciarUsoID { get; set; }
		public int? DadosUsoDrogasID { get; set; }
		public int? FatorMaisImportanteIniciarUsoID { get; set; }

		public virtual JecrimDadosUsoDrogas JecrimDadosUsoDrogas { get; set; }

		public JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso()
		{
			JecrimDadosUsoDrogas = new JecrimDadosUsoDrogas();
		}
	}
}
