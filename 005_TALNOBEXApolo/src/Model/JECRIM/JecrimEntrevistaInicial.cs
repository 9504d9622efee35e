/*
 * Sits at the root of an interview: it holds the dates, code, nature and a few flags, and owns one
 * object for each questionnaire section plus the closing follow-up. Sections link back to it
 * through EntrevistaInicialID. The constructor builds every section object and an empty nature
 * list, so a new interview can be filled in directly. The section objects shown keep a null
 * back-reference and an EntrevistaInicialID of 0 until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimEntrevistaInicial : IModel
	{
		/// <summary>
		/// Both dates are set to the local DateTime.Now when the object is constructed, before the
		/// constructor body runs. They read separately, so the two values can differ slightly.
		/// </summary>
		public DateTime DataEntrevista { get; set; } = DateTime.Now;
		public DateTime DataCadastro { get; set; } = DateTime.Now;

		[Column(IsPrimaryKey = true)]
		public int EntrevistaInicialID { get; set; }
		public string Codigo { get; set; }
		public string Natureza { get; set; }
		public int? ProcedimentoGeradoPorID { get; set; }
		public bool? JaAcompanhadoPeloNUPS { get; set; }
		public bool? CadastroFinalizado { get; set; }
		public int? CorRacaID { get; set; }
		public bool? Reincidente { get; set; }

		public virtual JecrimCondutaAdotada JecrimCondutaAdotada { get; set; }
		public virtual JecrimDadosComportamentaisEDeSaude JecrimDadosComportamentaisEDeSaude { get; set; }
		public virtual JecrimDadosSaudeHistoricoUso JecrimDadosSaudeHistoricoUso { get; set; }
		public virtual JecrimDadosSocioEconomicosECulturais JecrimDadosSocioEconomicosECulturais { get; set; }
		public virtual JecrimDadosUsoDrogas JecrimDadosUsoDrogas { get; set; }
		public virtual JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento { get; set; }
		public virtual JecrimHistoricoUsoDrogas JecrimHistoricoUsoDrogas { get; set; }
		public virtual JecrimIdentificacao JecrimIdentificacao { get; set; }
		public virtual JecrimRelacionamentoInterpessoal JecrimRelacionamentoInterpessoal { get; set; }
		public virtual List<JecrimEntrevistaInicial_VlNatureza> JecrimEntrevistaInicial_VlNatureza { get; set; }
		public virtual JecrimEntrevistaEncerramentoAcompanhamento JecrimEntrevistaEncerramentoAcompanhamento { get; set; }


		/// <summary>
		/// This builds the whole section graph eagerly. For example, new JecrimEntrevistaInicial()
		/// yields a JecrimDadosUsoDrogas with five empty lists and an encerramento object holding a
		/// default JecrimVlQuantoTempoSemUsoDrogas.
		/// </summary>
		public JecrimEntrevistaInicial()
		{
			JecrimCondutaAdotada = new JecrimCondutaAdotada();
			JecrimDadosComportamentaisEDeSaude = new JecrimDadosComportamentaisEDeSaude();
			JecrimDadosSaudeHistoricoUso = new JecrimDadosSaudeHistoricoUso();
			JecrimDadosSocioEconomicosECulturais = new JecrimDadosSocioEconomicosECulturais();
			JecrimDadosUsoDrogas = new JecrimDadosUsoDrogas();
			JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento = new JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento();
			JecrimHistoricoUsoDrogas = new JecrimHistoricoUsoDrogas();
			JecrimIdentificacao = new JecrimIdentificacao();
			JecrimRelacionamentoInterpessoal = new JecrimRelacionamentoInterpessoal();
			JecrimEntrevistaInicial_VlNatureza = new List<JecrimEntrevistaInicial_VlNatureza>();
			JecrimEntrevistaEncerramentoAcompanhamento = new JecrimEntrevistaEncerramentoAcompanhamento();
		}

	}
}
