/*
 * Records one psychosocial benefit for a closing interview, with optional text in Descricao. Its
 * keys are non-nullable and it has no navigation back to the closing record.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int EntrevistaEncerramentoAcompanhamento_BeneficioPsicossocialID { get; set; }
		public int EntrevistaEncerramentoAcompanhamentoID { get; set; }
		public int BeneficioPsicossocialID { get; set; }
		public string Descricao { get; set; }

		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlBeneficioPsicossocial JecrimVlBeneficioPsicossocial { get; set; }
	}
}
