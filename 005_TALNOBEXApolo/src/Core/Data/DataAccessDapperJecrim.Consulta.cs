/*
 * Loads one complete initial-interview record and its whole object graph by key, using Dapper
 * queries over SQL text generated by SqlHelper. Find first fetches the root row and returns null
 * if there is none. Otherwise it fills each section of the interview with one query filtered by
 * EntrevistaInicialID, and all sections except identification fall back to a new empty object when
 * no row exists. Each section then loads its child link lists by the section's own ID, and link
 * rows in most lists resolve their value-list entry with a further single-row query. All queries
 * share the inherited Connection and Transaction and run in sequence, and one local sql string is
 * reassigned before each step, so the order of assignment and use matters.
 */
namespace TALNOBEX.Apolo.Core.Data
{
    using Dapper;
    using System.Linq;
    using System.Transactions;
    using TALNOBEX.Apolo.Core.Helper;
    using TALNOBEX.Apolo.Model;
    using TALNOBEX.Apolo.Model.JECRIM;
    using TALNOBEX.Apolo.Model.JECRIM.ValueList;

    /// <summary>
    /// Usando dapper dot net
    /// </summary>
    public partial class DataAccessDapperJecrim : DataAccessDapper<JecrimEntrevistaInicial>
    {
        /// <summary>
        /// Metodo customizado para retornar toda instancia
        /// </summary>
        /// <param name="key">Chave de pesquisa</param>
        /// <returns></returns>
        public override JecrimEntrevistaInicial Find(int key)
        {
            // A throwaway instance carrying only the key serves as the Dapper parameter object, so
            // whatever parameters the generated single-row select names are read from its
            // properties; the loaded row replaces it on the next query.
            var _jec = new JecrimEntrevistaInicial { EntrevistaInicialID = key };

            var sql = SqlHelper.ToSqlForSelectOne<JecrimEntrevistaInicial>();
            // SingleOrDefault yields null when the key matches no row and throws if it matches
            // more than one, so a duplicated key surfaces as an exception rather than an arbitrary
            // pick. From here on _jec is the loaded root and also the parameter object for every
            // section query keyed by EntrevistaInicialID.
            _jec = Connection.Query<JecrimEntrevistaInicial>(sql, _jec, Transaction).SingleOrDefault();
            // An unknown key ends the load before any section query runs, so callers must handle a
            // null result rather than an empty graph.
            if (_jec == null)
                return null;

            #region entrevista inicial

            // Every query below passes the inherited Transaction, so all reads of this graph go
            // through the same connection and transaction as the root read.
            sql = SqlHelper.ToSqlForSelectAll<JecrimEntrevistaInicial_VlNatureza>();
            // The filter is appended as plain text to the generated select-all, so that SQL must
            // accept a trailing where clause; @EntrevistaInicialID is bound from the root's
            // property. An interview with no natures gets an empty list, not null.
            _jec.JecrimEntrevistaInicial_VlNatureza = Connection.Query<JecrimEntrevistaInicial_VlNatureza>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).ToList();

            sql = SqlHelper.ToSqlForSelectAll<JecrimIdentificacao>();
            // Unlike the sections below, identification has no fallback object, so it stays null
            // when the interview has no identification row, and a second row makes SingleOrDefault
            // throw.
            _jec.JecrimIdentificacao = Connection.Query<JecrimIdentificacao>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault();

            #endregion entrevista inicial

            #region JecrimDadosSocioEconomicosECulturais
            // This dereferences the section object as it came with the loaded root, so the model
            // must supply a non-null instance there or the load stops with an exception.
            _jec.JecrimDadosSocioEconomicosECulturais.EntrevistaInicialID = _jec.EntrevistaInicialID;

            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSocioEconomicosECulturais>();
            // The ?? fallback guarantees a non-null section, which the child queries below need as
            // their parameter object; with no stored row they run with whatever ID a new instance
            // carries by default.
            _jec.JecrimDadosSocioEconomicosECulturais = Connection.Query<JecrimDadosSocioEconomicosECulturais>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimDadosSocioEconomicosECulturais();

            //subs
            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSocioEconomicosECulturais_Beneficio>();
            // The section itself is the parameter object, so @DadosSocioEconomicosECulturaisID
            // takes its ID; this must follow the section assignment above, or the benefit links
            // would be looked up through the earlier object.
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_Beneficio = Connection.Query<JecrimDadosSocioEconomicosECulturais_Beneficio>(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", _jec.JecrimDadosSocioEconomicosECulturais, Transaction).ToList();


            // The lookup SQL is built once before the loop; the delegate captures the sql variable
            // rather than its current text, and List.ForEach runs it synchronously, so each call
            // sees this value as long as nothing reassigns sql inside the loop.
            sql = SqlHelper.ToSqlForSelectAll<JecrimVlBeneficio>();
            // One lookup query runs per link row, so a section with three benefits costs three
            // extra round trips on the shared connection; the delegate only sets a property on
            // each item and leaves the list itself unchanged, as ForEach requires.
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_Beneficio.ForEach(
                delegate (JecrimDadosSocioEconomicosECulturais_Beneficio x)
                {
                    // Each link row is its own parameter object, binding @BeneficioID from its
                    // property; a missing value-list entry leaves JecrimVlBeneficio null, and two
                    // entries with the same ID make the query throw.
                    x.JecrimVlBeneficio = Connection.Query<JecrimVlBeneficio>(sql + " where BeneficioID = @BeneficioID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio>();
            // Family benefits follow the same two-step pattern as the individual benefits, keyed
            // by the same section ID.
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio = Connection.Query<JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio>(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", _jec.JecrimDadosSocioEconomicosECulturais, Transaction).ToList();


            // The same benefit value list serves both the individual and the family links, matched
            // by BeneficioID in both cases.
            sql = SqlHelper.ToSqlForSelectAll<JecrimVlBeneficio>();
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio.ForEach(
                delegate (JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio x)
                {
                    x.JecrimVlBeneficio = Connection.Query<JecrimVlBeneficio>(sql + " where BeneficioID = @BeneficioID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSocioEconomicosECulturais_VlComQuemMora>();
            // Household member links load by section ID exactly like the benefit links above.
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlComQuemMora = Connection.Query<JecrimDadosSocioEconomicosECulturais_VlComQuemMora>(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", _jec.JecrimDadosSocioEconomicosECulturais, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlComQuemMora>();
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlComQuemMora.ForEach(
                delegate (JecrimDadosSocioEconomicosECulturais_VlComQuemMora x)
                {
                    // Each household link resolves its entry by ComQuemMoraID; rows without a
                    // matching entry keep a null value.
                    x.JecrimVlComQuemMora = Connection.Query<JecrimVlComQuemMora>(sql + " where ComQuemMoraID = @ComQuemMoraID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar>();
            // Reasons for leaving school load and resolve in the same two passes, the second
            // matched by MotivoParouEstudarID.
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar = Connection.Query<JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar>(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", _jec.JecrimDadosSocioEconomicosECulturais, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlMotivoParouEstudar>();
            _jec.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar.ForEach(
                delegate (JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar x)
                {
                    x.JecrimVlMotivoParouEstudar = Connection.Query<JecrimVlMotivoParouEstudar>(sql + " where MotivoParouEstudarID = @MotivoParouEstudarID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs
            #endregion

            #region JecrimDadosComportamentaisEDeSaude
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosComportamentaisEDeSaude>();
            // Behaviour and health data is a single record with no children, falling back to an
            // empty object when the interview has none.
            _jec.JecrimDadosComportamentaisEDeSaude = Connection.Query<JecrimDadosComportamentaisEDeSaude>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimDadosComportamentaisEDeSaude();
            #endregion

            #region JecrimHistoricoUsoDrogas
            sql = SqlHelper.ToSqlForSelectAll<JecrimHistoricoUsoDrogas>();
            // The fallback keeps the drug history non-null, since the next query reads
            // HistoricoUsoDrogasID from it.
            _jec.JecrimHistoricoUsoDrogas = Connection.Query<JecrimHistoricoUsoDrogas>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimHistoricoUsoDrogas();

            sql = SqlHelper.ToSqlForSelectAll<JecrimHistoricoUsoDrogas_Droga>();
            _jec.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga = Connection.Query<JecrimHistoricoUsoDrogas_Droga>(sql + " where HistoricoUsoDrogasID = @HistoricoUsoDrogasID", _jec.JecrimHistoricoUsoDrogas, Transaction).ToList();

            // Each drug row needs two lookups, drug and age band, so this loop issues two queries
            // per row; for example, four rows cost eight queries.
            _jec.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.ForEach(
                delegate (JecrimHistoricoUsoDrogas_Droga x)
                {
                    // Here sql is reassigned inside the delegate because two different lookups
                    // alternate per row; the captured variable therefore holds the age-band SQL
                    // after the loop, which is why the next section rebuilds sql before using it.
                    sql = SqlHelper.ToSqlForSelectAll<JecrimVlDroga>();
                    x.JecrimVlDroga = Connection.Query<JecrimVlDroga>(sql + " where DrogaID = @DrogaID", x, Transaction).SingleOrDefault();

                    sql = SqlHelper.ToSqlForSelectAll<JecrimVlFaixaIdade>();
                    // FaixaIdadeID on the drug row selects the age band; either lookup may come
                    // back null independently of the other.
                    x.JecrimVlFaixaIdade = Connection.Query<JecrimVlFaixaIdade>(sql + " where FaixaIdadeID = @FaixaIdadeID", x, Transaction).SingleOrDefault();
                }
                );
            #endregion

            #region JecrimDadosUsoDrogas
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosUsoDrogas>();
            // Current drug use gets the same non-null fallback so its DadosUsoDrogasID can bind
            // the child queries below.
            _jec.JecrimDadosUsoDrogas = Connection.Query<JecrimDadosUsoDrogas>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimDadosUsoDrogas();

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosUsoDrogas_Droga>();
            _jec.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga = Connection.Query<JecrimDadosUsoDrogas_Droga>(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", _jec.JecrimDadosUsoDrogas, Transaction).ToList();

            // As in the history loop, both lookups rebuild sql on every row; the frequency is
            // matched by FrequenciaUsoDrogaID.
            _jec.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.ForEach(
                delegate (JecrimDadosUsoDrogas_Droga x)
                {
                    sql = SqlHelper.ToSqlForSelectAll<JecrimVlDroga>();
                    x.JecrimVlDroga = Connection.Query<JecrimVlDroga>(sql + " where DrogaID = @DrogaID", x, Transaction).SingleOrDefault();

                    sql = SqlHelper.ToSqlForSelectAll<JecrimVlFrequenciaUsoDroga>();
                    x.JecrimVlFrequenciaUsoDroga = Connection.Query<JecrimVlFrequenciaUsoDroga>(sql + " where FrequenciaUsoDrogaID = @FrequenciaUsoDrogaID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso>();
            // No value-list entry is resolved in this method for these link rows, so they carry
            // only the columns Dapper maps from the link table; the same holds for the two lists
            // that follow.
            _jec.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso = Connection.Query<JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso>(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", _jec.JecrimDadosUsoDrogas, Transaction).ToList();


            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosUsoDrogas_ComoConsegueDroga>();
            _jec.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_ComoConsegueDroga = Connection.Query<JecrimDadosUsoDrogas_ComoConsegueDroga>(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", _jec.JecrimDadosUsoDrogas, Transaction).ToList();


            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosUsoDrogas_OndeObtemRecursos>();
            _jec.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_OndeObtemRecursos = Connection.Query<JecrimDadosUsoDrogas_OndeObtemRecursos>(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", _jec.JecrimDadosUsoDrogas, Transaction).ToList();


            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosUsoDrogas_AlguemSabeSobre>();
            // Links to people who know about the use are loaded by DadosUsoDrogasID and resolved
            // in the loop below.
            _jec.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_AlguemSabeSobre = Connection.Query<JecrimDadosUsoDrogas_AlguemSabeSobre>(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", _jec.JecrimDadosUsoDrogas, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlAlguemSabeSobreUsoDrogasQuem>();
            _jec.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_AlguemSabeSobre.ForEach(
                delegate (JecrimDadosUsoDrogas_AlguemSabeSobre x)
                {
                    // The filter column is AlguemSabeSobreUsoDrogasQuemID while the value is bound
                    // from the link row's AlguemSabeSobreID property, so renaming that property
                    // changes what Dapper binds to the parameter.
                    x.JecrimVlAlguemSabeSobreUsoDrogasQuem = Connection.Query<JecrimVlAlguemSabeSobreUsoDrogasQuem>(sql + " where AlguemSabeSobreUsoDrogasQuemID = @AlguemSabeSobreID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs
            #endregion

            #region JecrimDadosSaudeHistoricoUso
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSaudeHistoricoUso>();
            // Health-consequence history gets a fallback object so its DadosSaudeHistoricoUsoID
            // can key the three child lists below.
            _jec.JecrimDadosSaudeHistoricoUso = Connection.Query<JecrimDadosSaudeHistoricoUso>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimDadosSaudeHistoricoUso();

            #region subs

            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude>();
            _jec.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude = Connection.Query<JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude>(sql + " where DadosSaudeHistoricoUsoID = @DadosSaudeHistoricoUsoID", _jec.JecrimDadosSaudeHistoricoUso, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlDrogaConsequenciaSaude>();
            _jec.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude.ForEach(
                delegate (JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude x)
                {
                    // Each consequence link resolves its entry by DrogaConsequenciaSaudeID, one
                    // query per row.
                    x.JecrimVlDrogaConsequenciaSaude = Connection.Query<JecrimVlDrogaConsequenciaSaude>(sql + " where DrogaConsequenciaSaudeID = @DrogaConsequenciaSaudeID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSaudeHistoricoUso_TratamentoForma>();
            // Treatment form and treatment modality links are loaded as plain lists with no lookup
            // in this method.
            _jec.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoForma = Connection.Query<JecrimDadosSaudeHistoricoUso_TratamentoForma>(sql + " where DadosSaudeHistoricoUsoID = @DadosSaudeHistoricoUsoID", _jec.JecrimDadosSaudeHistoricoUso, Transaction).ToList();


            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimDadosSaudeHistoricoUso_TratamentoModalidade>();
            _jec.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoModalidade = Connection.Query<JecrimDadosSaudeHistoricoUso_TratamentoModalidade>(sql + " where DadosSaudeHistoricoUsoID = @DadosSaudeHistoricoUsoID", _jec.JecrimDadosSaudeHistoricoUso, Transaction).ToList();


            #endregion subs
            #endregion

            #region JecrimRelacionamentoInterpessoal
            sql = SqlHelper.ToSqlForSelectAll<JecrimRelacionamentoInterpessoal>();
            // Interpersonal data gets a fallback object; its RelacionamentoInterpessoalID keys all
            // five child lists below, and each list then gets its own lookup pass.
            _jec.JecrimRelacionamentoInterpessoal = Connection.Query<JecrimRelacionamentoInterpessoal>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimRelacionamentoInterpessoal();

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira = Connection.Query<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira>(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", _jec.JecrimRelacionamentoInterpessoal, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlHouveImpactoUsoDrogasVidaFinanceira>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira.ForEach(
                delegate (JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira x)
                {
                    // Financial-impact links are matched to their value list by
                    // HouveImpactoUsoDrogasVidaFinanceiraID.
                    x.JecrimVlHouveImpactoUsoDrogasVidaFinanceira = Connection.Query<JecrimVlHouveImpactoUsoDrogasVidaFinanceira>(sql + " where HouveImpactoUsoDrogasVidaFinanceiraID = @HouveImpactoUsoDrogasVidaFinanceiraID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial = Connection.Query<JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial>(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", _jec.JecrimRelacionamentoInterpessoal, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlHouveImpactoUsoDrogasVidaSocial>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial.ForEach(
                delegate (JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial x)
                {
                    // For social impact both the filter column and the bound property are named
                    // HouveImpactoUsoDrogasVidaSocialQualID, unlike the financial case, so the
                    // link row must expose that exact property for the parameter to bind.
                    x.JecrimVlHouveImpactoUsoDrogasVidaSocial = Connection.Query<JecrimVlHouveImpactoUsoDrogasVidaSocial>(sql + " where HouveImpactoUsoDrogasVidaSocialQualID = @HouveImpactoUsoDrogasVidaSocialQualID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar = Connection.Query<JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar>(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", _jec.JecrimRelacionamentoInterpessoal, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar.ForEach(
                delegate (JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar x)
                {
                    // Family-consequence links resolve their entry by
                    // ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID on each row.
                    x.JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar = Connection.Query<JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar>(sql + " where ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID = @ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo = Connection.Query<JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo>(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", _jec.JecrimRelacionamentoInterpessoal, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlVitimaDeViolenciaTipo>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo.ForEach(
                delegate (JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo x)
                {
                    // Violence-type links resolve by VitimaDeViolenciaTipoID; a row with no
                    // matching entry keeps a null value.
                    x.JecrimVlVitimaDeViolenciaTipo = Connection.Query<JecrimVlVitimaDeViolenciaTipo>(sql + " where VitimaDeViolenciaTipoID = @VitimaDeViolenciaTipoID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica = Connection.Query<JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica>(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", _jec.JecrimRelacionamentoInterpessoal, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlNaturezaProblemaJustica>();
            _jec.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica.ForEach(
                delegate (JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica x)
                {
                    // Justice-problem links resolve by NaturezaProblemaJusticaID, one query per
                    // row.
                    x.JecrimVlNaturezaProblemaJustica = Connection.Query<JecrimVlNaturezaProblemaJustica>(sql + " where NaturezaProblemaJusticaID = @NaturezaProblemaJusticaID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs
            #endregion

            #region JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento
            sql = SqlHelper.ToSqlForSelectAll<JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento>();
            // The circumstance section is a single record with a fallback object and no children.
            _jec.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento = Connection.Query<JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento();
            #endregion

            #region JecrimCondutaAdotada
            sql = SqlHelper.ToSqlForSelectAll<JecrimCondutaAdotada>();
            // Conduct adopted falls back to a new object so its CondutaAdotadaID can key the
            // referral links.
            _jec.JecrimCondutaAdotada = Connection.Query<JecrimCondutaAdotada>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimCondutaAdotada();

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimCondutaAdotada_Encaminhamentos>();
            _jec.JecrimCondutaAdotada.JecrimCondutaAdotada_Encaminhamentos = Connection.Query<JecrimCondutaAdotada_Encaminhamentos>(sql + " where CondutaAdotadaID = @CondutaAdotadaID", _jec.JecrimCondutaAdotada, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlEncaminhamentos>();
            _jec.JecrimCondutaAdotada.JecrimCondutaAdotada_Encaminhamentos.ForEach(
                delegate (JecrimCondutaAdotada_Encaminhamentos x)
                {
                    // Each referral resolves its entry by EncaminhamentosID.
                    x.JecrimVlEncaminhamentos = Connection.Query<JecrimVlEncaminhamentos>(sql + " where EncaminhamentosID = @EncaminhamentosID", x, Transaction).SingleOrDefault();
                }
                );

            #endregion subs
            #endregion

            #region JecrimEntrevistaEncerramentoAcompanhamento
            sql = SqlHelper.ToSqlForSelectAll<JecrimEntrevistaEncerramentoAcompanhamento>();
            // Closing-interview data gets a fallback object, and its
            // EntrevistaEncerramentoAcompanhamentoID keys the three child lists below.
            _jec.JecrimEntrevistaEncerramentoAcompanhamento = Connection.Query<JecrimEntrevistaEncerramentoAcompanhamento>(sql + " where EntrevistaInicialID = @EntrevistaInicialID", _jec, Transaction).SingleOrDefault() ?? new JecrimEntrevistaEncerramentoAcompanhamento();
            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial>();
            _jec.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial = Connection.Query<JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial>(sql + " where EntrevistaEncerramentoAcompanhamentoID = @EntrevistaEncerramentoAcompanhamentoID", _jec.JecrimEntrevistaEncerramentoAcompanhamento, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlBeneficioPsicossocial>();
            _jec.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial.ForEach(
                delegate (JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial x)
                {
                    // Psychosocial benefits resolve by BeneficioPsicossocialID.
                    x.JecrimVlBeneficioPsicossocial = Connection.Query<JecrimVlBeneficioPsicossocial>(sql + " where BeneficioPsicossocialID = @BeneficioPsicossocialID", x, Transaction).SingleOrDefault();
                }
                );
            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimEntrevistaEncerramentoAcompanhamento_Droga>();
            _jec.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_Droga = Connection.Query<JecrimEntrevistaEncerramentoAcompanhamento_Droga>(sql + " where EntrevistaEncerramentoAcompanhamentoID = @EntrevistaEncerramentoAcompanhamentoID", _jec.JecrimEntrevistaEncerramentoAcompanhamento, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlDroga>();
            _jec.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_Droga.ForEach(
                delegate (JecrimEntrevistaEncerramentoAcompanhamento_Droga x)
                {
                    // The drug value list is shared with the history and current-use sections,
                    // matched by DrogaID in each.
                    x.JecrimVlDroga = Connection.Query<JecrimVlDroga>(sql + " where DrogaID = @DrogaID", x, Transaction).SingleOrDefault();
                }
                );
            #endregion subs

            #region subs
            sql = SqlHelper.ToSqlForSelectAll<JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso>();
            _jec.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso = Connection.Query<JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso>(sql + " where EntrevistaEncerramentoAcompanhamentoID = @EntrevistaEncerramentoAcompanhamentoID", _jec.JecrimEntrevistaEncerramentoAcompanhamento, Transaction).ToList();


            sql = SqlHelper.ToSqlForSelectAll<JecrimVlDroga>();
            // The frequency list is walked twice: this pass fills each row's drug entry and the
            // next pass fills its frequency entry, so each row costs two lookup queries in total.
            _jec.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso.ForEach(
                delegate (JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso x)
                {
                    x.JecrimVlDroga = Connection.Query<JecrimVlDroga>(sql + " where DrogaID = @DrogaID", x, Transaction).SingleOrDefault();
                }
                );
            #endregion subs

            #region subs
            // sql must be rebuilt here because the previous pass left it holding the drug lookup;
            // reusing it would query the drug table for a frequency.
            sql = SqlHelper.ToSqlForSelectAll<JecrimVlFrequenciaUsoDroga>();
            _jec.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso.ForEach(
                delegate (JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso x)
                {
                    x.JecrimVlFrequenciaUsoDroga = Connection.Query<JecrimVlFrequenciaUsoDroga>(sql + " where FrequenciaUsoDrogaID = @FrequenciaUsoDrogaID", x, Transaction).SingleOrDefault();
                }
                );
            #endregion subs
            #endregion JecrimEntrevistaEncerramentoAcompanhamento

            // In the returned graph the root and every section except identification are non-null,
            // and all child lists exist but may be empty, while identification and any value-list
            // entry may be null.
            return _jec;
        }
    }
}
