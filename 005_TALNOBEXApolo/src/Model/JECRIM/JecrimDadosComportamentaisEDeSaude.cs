/*
 * Defines the records of a JECRIM initial interview: adopted conduct, behavioural and health data,
 * and history of use and treatment. Each record implements IModel and has an integer key marked
 * with the LINQ to SQL Column attribute. Each also holds an EntrevistaInicialID value beside a
 * JecrimEntrevistaInicial navigation property, and as auto-properties, setting one never updates
 * the other. Multi-choice answers live in small link classes that pair a nullable parent ID with a
 * nullable value-list ID and expose the matching value-list entity.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using TALNOBEX.Apolo.Model;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.JECRIM.ValueList;

namespace TALNOBEX.Apolo.Model.JECRIM
{
    /// <summary>
    /// Adopted conduct for one interview: one free-text question and answer pair, the recording
    /// user's number and name, and its list of referrals.
    /// </summary>
    public class JecrimCondutaAdotada : IModel
    {
        public JecrimCondutaAdotada()
        {
            // Starting with an empty list lets callers add referrals at once without a null check.
            JecrimCondutaAdotada_Encaminhamentos = new List<JecrimCondutaAdotada_Encaminhamentos>();             
        }

        [Column(IsPrimaryKey = true)]
        public int CondutaAdotadaID { get; set; }
        public int EntrevistaInicialID { get; set; }
        public string Pegunta1 { get; set; }
        public string Resposta1 { get; set; }

        public int UsuarioMatricula { get; set; }
        public string UsuarioNome { get; set; }

        public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
        public virtual List<JecrimCondutaAdotada_Encaminhamentos> JecrimCondutaAdotada_Encaminhamentos { get; set; }
    }

    /// <summary>
    /// One row per referral chosen for a conduct; both foreign IDs are nullable, so a row can exist
    /// with either link unset.
    /// </summary>
    public class JecrimCondutaAdotada_Encaminhamentos : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int JecrimcondutaAdotada_EncaminhamentosID { get; set; }
        public int? CondutaAdotadaID { get; set; }
        public int? EncaminhamentosID { get; set; }

        public virtual JecrimVlEncaminhamentos JecrimVlEncaminhamentos { get; set; }
    }

    /// <summary>
    /// Behavioural and health answers for one interview; the nullable booleans keep null distinct
    /// from false.
    /// </summary>
    public class JecrimDadosComportamentaisEDeSaude : IModel
    {
        /// <summary>
        /// Empty constructor; unlike the other parents in this file, this class has no lists to
        /// create.
        /// </summary>
        public JecrimDadosComportamentaisEDeSaude()
        {
            
        }

        [Column(IsPrimaryKey = true)]
        public int DadosComportamentaisEDeSaudeID { get; set; }
        public int EntrevistaInicialID { get; set; }
        /// <summary>
        /// ReligiaoID is nullable and ReligiaoOutra is a separate free-text field; the class does
        /// not enforce which of the two is filled.
        /// </summary>
        public int? ReligiaoID { get; set; }
        public string ReligiaoOutra { get; set; }


        //problema de saude se sim o sistema devera solicitar quais problemas e ha quanto tempo
        public bool? PossuiProblemaSaude { get; set; }
        /// <summary>
        /// The detail texts stay stored even when PossuiProblemaSaude is false or null, so any
        /// consistency rule between them is up to the caller.
        /// </summary>
        public string ProblemaSaudeQual { get; set; }
        public string ProblemaSaudeDesde { get; set; }

        //toma medicamentos se sim o sistema devera solicitar quais medicamentos e ha quanto tempo
        public bool? TomaMedicamento { get; set; }
        public string TomaMedicamentoQual { get; set; }
        public string TomaMedicamentoDesde { get; set; }


        //tem informacoes sobre DST sim ou nao
        public bool? InformacaoSobreDST { get; set; }

        //historico de doença mental na familia sim ou nao
        public bool? HistoricoDoencaMentalFamilia { get; set; }

        //paciente de psiquiatra sim ou nao
        public bool? PacientePsiquiatrico { get; set; }

        //usuario de droga sim ou não
        public bool? UsuarioDeDrogas { get; set; }

        //sim ou não se já tentou alguma vez deixar as drogas
        public bool? ExperimentouDroga { get; set; }

        //qual a droga experimentada
        public int? TipoDroga { get; set; }

        //informar de acordo com o tipo de droga, há quanto tempo parou ou há quanto tempo usa de forma abusiva 
        public string ParouHaQuantoTempo { get; set; }

        public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
    }

    /// <summary>
    /// History of use and treatment for one interview; single-choice answers are nullable IDs,
    /// while treatment form, modality and health consequences of use also have link lists created
    /// in the constructor.
    /// </summary>
    public class JecrimDadosSaudeHistoricoUso : IModel
    {
        public JecrimDadosSaudeHistoricoUso()
        {
            JecrimDadosSaudeHistoricoUso_TratamentoForma = new List<JecrimDadosSaudeHistoricoUso_TratamentoForma>(); 
            JecrimDadosSaudeHistoricoUso_TratamentoModalidade = new List<JecrimDadosSaudeHistoricoUso_TratamentoModalidade>();
            JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude = new List<JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude>();
        }

        [Column(IsPrimaryKey = true)]
        public int DadosSaudeHistoricoUsoID { get; set; }
        public int EntrevistaInicialID { get; set; }
        public bool? JaRealizouAlgumTratamento { get; set; }
        /// <summary>
        /// Not nullable, unlike the answer beside it, so it reads 0 when never set.
        /// </summary>
        public int JaRealizouAlgumTratamentoQuantasVezes { get; set; }
        /// <summary>
        /// QualModalidade and QualFormaTratamento each hold one ID, separate from the link lists
        /// below; nothing here keeps them in step.
        /// </summary>
        public int? QualModalidade { get; set; }
        public string QualModalidadeOutros { get; set; }
        public int? QualFormaTratamento { get; set; }
        public bool? HouveIntervencaoJuridica { get; set; }
        public int? AposTratamentoTempoAbstinenciaID { get; set; }
        public string Pergunta1 { get; set; }
        public string RespostaPergunta1 { get; set; }
        public string Pergunta2 { get; set; }
        public string RespostaPergunta2 { get; set; }
        public string Pergunta3 { get; set; }
        public string RespostaPergunta3 { get; set; }
        public bool? AcreditaConsumoConsequenciaSaude { get; set; }

        public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
        public virtual List<JecrimDadosSaudeHistoricoUso_TratamentoForma> JecrimDadosSaudeHistoricoUso_TratamentoForma { get; set; }
        public virtual List<JecrimDadosSaudeHistoricoUso_TratamentoModalidade> JecrimDadosSaudeHistoricoUso_TratamentoModalidade { get; set; }
        public virtual List<JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude> JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude { get; set; }
    }

    public class JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaudeID { get; set; }
        public int? DadosSaudeHistoricoUsoID { get; set; }
        public int? DrogaConsequenciaSaudeID { get; set; }

        public virtual JecrimVlDrogaConsequenciaSaude JecrimVlDrogaConsequenciaSaude { get; set; }
    }

    public class JecrimDadosSaudeHistoricoUso_TratamentoForma : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int JecrimDadosSaudeHistoricoUso_TratamentoFormaID { get; set; }
        public int? DadosSaudeHistoricoUsoID { get; set; }
        public int? TratamentoFormaID { get; set; }
        
        public virtual JecrimVlTratamentoForma JecrimVlTratamentoForma { get; set; }
    }

    /// <summary>
    /// Besides its two nullable IDs, this link row carries its own Descricao text.
    /// </summary>
    public class JecrimDadosSaudeHistoricoUso_TratamentoModalidade : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int JecrimDadosSaudeHistoricoUso_TratamentoModalidadeID { get; set; }
        public int? DadosSaudeHistoricoUsoID { get; set; }
        public int? TratamentoModalidadeID { get; set; }
        public string Descricao { get; set; }

        public virtual JecrimVlTratamentoModalidade JecrimVlTratamentoModalidade { get; set; }
    }
}
