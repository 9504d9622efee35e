/*
 * Links one "how the drug is obtained" choice to a drug-use record. It keeps only the raw
 * ComoConsegueADrogaID, with no value-list navigation.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosUsoDrogas_ComoConsegueDroga : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int JecrimDadosUsoDrogas_ComoConsegueDrogaID { get; set; }
		public int? DadosUsoDrogasID { get; set; }
		public int? ComoConsegueADrogaID { get; set; }

		public virtual JecrimDadosUsoDrogas JecrimDadosUsoDrogas { get; set; }

		public JecrimDadosUsoDrogas_ComoConsegueDroga()
		{
			JecrimDadosUsoDrogas = new JecrimDadosUsoDrogas();
		}
	}
}
