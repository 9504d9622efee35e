/*
 * Records one drug named at the closing interview, with free-text Descricao. DrogaID is nullable
 * while the key to the closing record is not.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimEntrevistaEncerramentoAcompanhamento_Droga : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int EntrevistaEncerramentoAcompanhamento_DrogaID { get; set; }
		public int EntrevistaEncerramentoAcompanhamentoID { get; set; }
		public int? DrogaID { get; set; }
		public string Descricao { get; set; }

		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlDroga JecrimVlDroga { get; set; }
	}
}
