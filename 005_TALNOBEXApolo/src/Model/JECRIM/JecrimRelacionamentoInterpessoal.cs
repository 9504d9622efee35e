/*
 * Holds one JecrimRelacionamentoInterpessoal record plus five link classes that join the record to
 * entries in value-list classes. The main class carries its own key, the EntrevistaInicialID key,
 * five bool? answers, free-text details and five lists of link rows. Each link class stores the
 * owner's RelacionamentoInterpessoalID, the key of one value-list entry and a navigation property
 * to that entry. Because the constructor fills every list with an empty list, a new record starts
 * with no selections and callers can add to any list straight away.
 */
using System.Collections.Generic;
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;
using TALNOBEX.Apolo.Model.JECRIM.ValueList;


namespace TALNOBEX.Apolo.Model.JECRIM
{
    public class JecrimRelacionamentoInterpessoal : IModel
    {
        #region Public Properties
        /// <summary>
        /// The LINQ to SQL Column attribute with IsPrimaryKey marks this property as the record's
        /// key. It is the only property in the class that carries a mapping attribute.
        /// </summary>
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]
        public int RelacionamentoInterpessoalID { get; set; }

        /// <summary>
        /// Key of the owning interview record. Since it is a plain int and not int?, an unset value
        /// reads as 0 rather than null.
        /// </summary>
        public int EntrevistaInicialID { get; set; }

        /// <summary>
        /// Each bool? answer has three states: null when nothing is stored, or true or false. Code
        /// that reads these answers must handle null separately, not treat it as false. Each of the
        /// five answers has a list of link rows with a matching name below.
        /// </summary>
        public bool? ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar { get; set; }

        public bool? HouveImpactoUsoDrogasVidaSocial { get; set; }

        public bool? HouveImpactoUsoDrogasVidaFinanceira { get; set; }

        public bool? HouveProblemaComJustica { get; set; }

        /// <summary>
        /// Free text kept beside the HouveProblemaComJustica flag and the NaturezaProblemaJustica
        /// link list. The class does not tie these three values to one another.
        /// </summary>
        public string HouveProblemaComJusticaQualNatureza { get; set; }

        public bool? VitimaDeViolencia { get; set; }

        public string VitimaDeViolenciaQuemPraticou { get; set; }

        public string RelacionamentoComAOutraParteEnvolvida { get; set; }

        public string RelacionamentoComFamiliares { get; set; }
        #endregion

        #region Extended Properties
        /// <summary>
        /// Navigation to the owning interview entity, declared virtual so a derived type may
        /// override it. Nothing in this class sets it from EntrevistaInicialID.
        /// </summary>
        public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }

        /// <summary>
        /// Each row pairs this record's key with one JecrimVlHouveImpactoUsoDrogasVidaFinanceira
        /// key, so one record can hold several chosen entries for this answer.
        /// </summary>
        public virtual List<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira> JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira { get; set; }

        public virtual List<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial> JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial { get; set; }

        public virtual List<JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar> JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar { get; set; }

        public virtual List<JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo> JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo { get; set; }

        public virtual List<JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica> JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Sets all five lists to new empty lists, so a fresh record reports a count of zero
        /// instead of null and Add works without a null check. A setter can still replace any list
        /// later.
        /// </summary>
        public JecrimRelacionamentoInterpessoal()
        {
            JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira = new List<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira>();
            JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial = new List<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial>();
            JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar = new List<JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar>();
            JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo = new List<JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo>();
            JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica = new List<JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica>();
        }
        #endregion
    }

    /// <summary>
    /// Link row between a JecrimRelacionamentoInterpessoal and one
    /// JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar entry. The four link classes below
    /// have the same shape: own key, nullable owner key, nullable value key and a navigation to the
    /// value entry.
    /// </summary>
    public class JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]
        public int JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID { get; set; }

        /// <summary>
        /// Holds the parent's RelacionamentoInterpessoalID. It is nullable, unlike the parent's own
        /// int key, so a link row can exist with no owner set.
        /// </summary>
        public int? RelacionamentoInterpessoalID { get; set; }

        public int? ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID { get; set; }
        #endregion

        #region Extended Properties
        public virtual JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar { get; set; }
        #endregion

    }

    public class JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]
        public int JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceiraID { get; set; }

        public int? RelacionamentoInterpessoalID { get; set; }

        public int? HouveImpactoUsoDrogasVidaFinanceiraID { get; set; }
        #endregion

        #region Extended Properties
        public virtual JecrimVlHouveImpactoUsoDrogasVidaFinanceira JecrimVlHouveImpactoUsoDrogasVidaFinanceira { get; set; }
        #endregion
    }

    public class JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]
        public int JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocialID { get; set; }

        public int? RelacionamentoInterpessoalID { get; set; }

        /// <summary>
        /// Carries a Qual suffix to match the HouveImpactoUsoDrogasVidaSocialQualID key of
        /// JecrimVlHouveImpactoUsoDrogasVidaSocial. The other link classes reuse their value
        /// class's key name as it stands.
        /// </summary>
        public int? HouveImpactoUsoDrogasVidaSocialQualID { get; set; }
        #endregion

        #region Extended Properties
        public virtual JecrimVlHouveImpactoUsoDrogasVidaSocial JecrimVlHouveImpactoUsoDrogasVidaSocial { get; set; }
        #endregion

    }

    public class JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
           IsPrimaryKey = true
       )]
        public int JecrimRelacionamentoInterpessoal_NaturezaProblemaJusticaID { get; set; }

        public int? RelacionamentoInterpessoalID { get; set; }

        public int? NaturezaProblemaJusticaID { get; set; }

        #endregion

        #region Extended Properties
        public virtual JecrimVlNaturezaProblemaJustica JecrimVlNaturezaProblemaJustica { get; set; }

        #endregion
    }

    public class JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
           IsPrimaryKey = true
       )]
        public int JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipoID { get; set; }

        public int? RelacionamentoInterpessoalID { get; set; }

        public int? VitimaDeViolenciaTipoID { get; set; }

        #endregion

        #region Extended Properties
        public virtual JecrimVlVitimaDeViolenciaTipo JecrimVlVitimaDeViolenciaTipo { get; set; }

        #endregion
    }
}
