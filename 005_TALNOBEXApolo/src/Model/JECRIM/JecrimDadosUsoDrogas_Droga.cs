/*
 * Records one drug for a drug-use record together with its usage frequency, so each row pairs a
 * JecrimVlDroga entry with a JecrimVlFrequenciaUsoDroga entry.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosUsoDrogas_Droga : IModel 
	{
		[Column(IsPrimaryKey = true)]
		public int DadosUsoDrogas_DrogaID { get; set; }
		public int? DadosUsoDrogasID { get; set; }
		public int? DrogaID { get; set; }
		public int? FrequenciaUsoDrogaID { get; set; }

		public virtual JecrimDadosUsoDrogas JecrimDadosUsoDrogas { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlDroga JecrimVlDroga { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlFrequenciaUsoDroga JecrimVlFrequenciaUsoDroga { get; set; }

		public JecrimDadosUsoDrogas_Droga()
		{
			// A fresh parent is created here. The new JecrimDadosUsoDrogas starts with its five
			// empty lists and key 0.
			JecrimDadosUsoDrogas = new JecrimDadosUsoDrogas();
		}
	}
}
