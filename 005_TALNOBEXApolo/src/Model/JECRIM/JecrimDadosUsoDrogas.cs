/*
 * Holds one interview's drug-use answers, keyed by DadosUsoDrogasID and joined to the interview by
 * EntrevistaInicialID. Yes/no answers are nullable bools, and several of them sit next to a string
 * that holds the free-text detail. Repeated answers live in five lists of link objects, and each
 * link carries DadosUsoDrogasID back to this record. The constructor only creates those lists and
 * does not create the JecrimEntrevistaInicial object.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosUsoDrogas : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int DadosUsoDrogasID { get; set; }
		/// <summary>
		/// This is a non-nullable int, so an instance built by the constructor carries 0 here until
		/// it is assigned.
		/// </summary>
		public int EntrevistaInicialID { get; set; }
		public string FatorMaisImportanteIniciarUsoOutros { get; set; }
		public bool? SabeAlgoSobreADrogaQueUsa { get; set; }
		public string SabeAlgoSobreADrogaQueUsaOque { get; set; }
		public bool? VeUsoDeDrogasComoProblema { get; set; }
		public string VeUsoDeDrogasComoProblemaQual { get; set; }
		public bool? PossuiAlguemNaFamiliaComHistorico { get; set; }
		public string PossuiAlguemNaFamiliaComHistoricoGrauParentesco { get; set; }
		public bool? AlguemSabeSobreUsoDrogas { get; set; }

		public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
		public virtual List<JecrimDadosUsoDrogas_Droga> JecrimDadosUsoDrogas_Droga { get; set; }
		public virtual List<JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso> JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso { get; set; }
		public virtual List<JecrimDadosUsoDrogas_ComoConsegueDroga> JecrimDadosUsoDrogas_ComoConsegueDroga { get; set; }
		public virtual List<JecrimDadosUsoDrogas_OndeObtemRecursos> JecrimDadosUsoDrogas_OndeObtemRecursos { get; set; }
		public virtual List<JecrimDadosUsoDrogas_AlguemSabeSobre> JecrimDadosUsoDrogas_AlguemSabeSobre { get; set; }

		/// <summary>
		/// Each list starts empty and no back-reference is set here. The link constructors each
		/// build their own parent instance rather than pointing at this one.
		/// </summary>
		public JecrimDadosUsoDrogas()
		{
			JecrimDadosUsoDrogas_Droga = new List<JecrimDadosUsoDrogas_Droga>();
			JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso = new List<JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso>();
			JecrimDadosUsoDrogas_ComoConsegueDroga = new List<JecrimDadosUsoDrogas_ComoConsegueDroga>();
			JecrimDadosUsoDrogas_OndeObtemRecursos = new List<JecrimDadosUsoDrogas_OndeObtemRecursos>();
			JecrimDadosUsoDrogas_AlguemSabeSobre = new List<JecrimDadosUsoDrogas_AlguemSabeSobre>();
		}
	}
}
