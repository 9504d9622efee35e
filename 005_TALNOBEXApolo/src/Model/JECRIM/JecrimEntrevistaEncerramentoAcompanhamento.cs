/*
 * Holds the closing follow-up answers for one interview, keyed by
 * EntrevistaEncerramentoAcompanhamentoID and joined by EntrevistaInicialID. Yes/no outcomes are
 * nullable bools, QuantoTempoSemUsoDrogasID selects a value-list entry, and free text goes in
 * BreveDescricaoExperienciaNups. Three child lists hold psychosocial benefits, drugs and usage
 * frequencies. Those child types carry this record's key but have no navigation back to it.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimEntrevistaEncerramentoAcompanhamento : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int EntrevistaEncerramentoAcompanhamentoID { get; set; }
		public int EntrevistaInicialID { get; set; }
		public bool? NaoAceitouPropostaIntervencao { get; set; }
		public bool? UsuarioFoiAObito { get; set; }
		public bool? ObitoDecorrenteUsoDrogas { get; set; }
		/// <summary>
		/// CumpriuMedidaEducativa and ContinuaComUsoDrogas are int? rather than bool?, so they can
		/// hold values beyond yes or no. Any such value has to be read where it is assigned.
		/// </summary>
		public int? CumpriuMedidaEducativa { get; set; }
		public bool? BeneficiouComOAcompanhamentoPsicossocial { get; set; }
		public bool? CandidatoVagaSine { get; set; }
		public int? ContinuaComUsoDrogas { get; set; }
		public bool? HouveReducaoUsoDrogas { get; set; }
		public bool? UsuarioPrivadoLiberdade { get; set; }
		public int? QuantoTempoSemUsoDrogasID { get; set; }
		public string BreveDescricaoExperienciaNups { get; set; }

		public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
		public virtual TALNOBEX.Apolo.Model.JECRIM.ValueList.JecrimVlQuantoTempoSemUsoDrogas JecrimVlQuantoTempoSemUsoDrogas { get; set; }
		public virtual List<JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial> JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial { get; set; }
		public virtual List<JecrimEntrevistaEncerramentoAcompanhamento_Droga> JecrimEntrevistaEncerramentoAcompanhamento_Droga { get; set; }
		public virtual List<JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso> JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso { get; set; }

		public JecrimEntrevistaEncerramentoAcompanhamento()
		{
			JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial = new List<JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial>();
			JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso = new List<JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso>();
			JecrimEntrevistaEncerramentoAcompanhamento_Droga = new List<JecrimEntrevistaEncerramentoAcompanhamento_Droga>();
			// Unlike the lists, this value-list navigation gets a new default object, so it is
			// non-null even while QuantoTempoSemUsoDrogasID is null.
			JecrimVlQuantoTempoSemUsoDrogas = new ValueList.JecrimVlQuantoTempoSemUsoDrogas();
		}
	}
}
