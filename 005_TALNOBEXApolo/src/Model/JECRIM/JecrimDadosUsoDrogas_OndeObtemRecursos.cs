/*
 * Links one "where resources are obtained" choice to a drug-use record. Only the raw
 * OndeObtemRecursosID is kept, with no value-list navigation.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosUsoDrogas_OndeObtemRecursos : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int JecrimDadosUsoDrogas_OndeObtemRecursosID { get; set; }
		public int? DadosUsoDrogasID { get; set; }
		public int? OndeObtemRecursosID { get; set; }

		public virtual JecrimDadosUsoDrogas JecrimDadosUsoDrogas { get; set; }

		public JecrimDadosUsoDrogas_OndeObtemRecursos()
		{
			JecrimDadosUsoDrogas = new JecrimDadosUsoDrogas();
		}
	}
}
