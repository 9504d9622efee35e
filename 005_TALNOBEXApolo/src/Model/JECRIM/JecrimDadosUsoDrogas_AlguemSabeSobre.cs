/*
 * Links one "who knows about the drug use" choice to a drug-use record through nullable keys.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosUsoDrogas_AlguemSabeSobre : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int JecrimDadosUsoDrogas_AlguemSabeSobreID { get; set; }
		public int? DadosUsoDrogasID { get; set; }
		public int? AlguemSabeSobreID { get; set; }

		public virtual JecrimDadosUsoDrogas JecrimDadosUsoDrogas { get; set; }
		/// <summary>
		/// The navigation is typed to JecrimVlAlguemSabeSobreUsoDrogasQuem, although the key above
		/// is named AlguemSabeSobreID.
		/// </summary>
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlAlguemSabeSobreUsoDrogasQuem JecrimVlAlguemSabeSobreUsoDrogasQuem { get; set; }

		public JecrimDadosUsoDrogas_AlguemSabeSobre()
		{
			JecrimDadosUsoDrogas = new JecrimDadosUsoDrogas();
		}
	}
}
