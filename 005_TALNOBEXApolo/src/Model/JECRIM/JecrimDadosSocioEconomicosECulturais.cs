/*
 * Holds the socioeconomic and cultural answers for one interview, keyed by
 * DadosSocioEconomicosECulturaisID and tied to its interview through EntrevistaInicialID. Single
 * answers are kept in scalar properties, most of them nullable. Multi-choice answers live in four
 * lists of link objects, and each link points back here through its own
 * DadosSocioEconomicosECulturaisID. The constructor creates those lists empty and leaves the
 * JecrimEntrevistaInicial back-reference null.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimDadosSocioEconomicosECulturais : IModel
	{
		/// <summary>
		/// This key is the only property in the class with a mapping attribute, and IsPrimaryKey
		/// marks it as the row identity.
		/// </summary>
		[Column(IsPrimaryKey = true)]
		public int DadosSocioEconomicosECulturaisID { get; set; }
		public int EntrevistaInicialID { get; set; }
		public int? EscolaridadeID { get; set; }
		public bool? EstudaAtualmente { get; set; }
		public bool? StatusOcupacionalTrabalha { get; set; }
		public bool? CarteiraAssinada { get; set; }
		/// <summary>
		/// This is a plain int, so an unassigned instance reads 0 rather than null, unlike the
		/// nullable TempoTrabalho declared below.
		/// </summary>
		public int TrabalhaHaQuantoTempo { get; set; }
		public string Profissao { get; set; }
		public int? TipoDeTrabalhador { get; set; }
		public bool? DesejaFazerAlgumCurso { get; set; }
		public string DesejaFazerAlgumCursoQual { get; set; }
		public int? RendaPessoalID { get; set; }
		public bool? RecebeBeneficio { get; set; }
		public int? ValorBeneficioOuPensaoID { get; set; }
		public int? TipoMoradiaID { get; set; }
		public int? QuantidadePessoasResidemNaCasaID { get; set; }
		public int? QuantidadePessoasTrabalham { get; set; }
		public bool? FamiliaRecebeBeneficio { get; set; }
		public string FamiliaRecebeBeneficioOutros { get; set; }

		public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
		public virtual List<JecrimDadosSocioEconomicosECulturais_Beneficio> JecrimDadosSocioEconomicosECulturais_Beneficio { get; set; }
		public virtual List<JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio> JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio { get; set; }
		public virtual List<JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar> JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar { get; set; }
		public virtual List<JecrimDadosSocioEconomicosECulturais_VlComQuemMora> JecrimDadosSocioEconomicosECulturais_VlComQuemMora { get; set; }

		/// <summary>
		/// Starting every list empty lets callers Add to a new instance without a null check.
		/// Nothing here fills the lists from the scalar fields.
		/// </summary>
		public JecrimDadosSocioEconomicosECulturais()
		{
			JecrimDadosSocioEconomicosECulturais_Beneficio = new List<JecrimDadosSocioEconomicosECulturais_Beneficio>();
			JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio = new List<JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio>();
			JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar = new List<JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar>();
			JecrimDadosSocioEconomicosECulturais_VlComQuemMora = new List<JecrimDadosSocioEconomicosECulturais_VlComQuemMora>();
		}
		public int? TempoTrabalho { get; set; }
	}
}
