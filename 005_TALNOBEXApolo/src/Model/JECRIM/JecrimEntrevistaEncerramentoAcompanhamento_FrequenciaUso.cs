/*
 * Pairs a drug with its usage frequency at the closing interview. Both value-list IDs are
 * nullable, but EntrevistaEncerramentoAcompanhamentoID is a required int.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int EntrevistaEncerramentoAcompanhamento_FrequenciaUsoID { get; set; }
		public int EntrevistaEncerramentoAcompanhamentoID { get; set; }
		public int? DrogaID { get; set; }
		public int? FrequenciaUsoDrogaID { get; set; }

		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlDroga JecrimVlDroga { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlFrequenciaUsoDroga JecrimVlFrequenciaUsoDroga { get; set; }

	}
}
