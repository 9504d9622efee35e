/*
 * Persists one JECRIM initial interview as a tree of rows: a root row, one row per section, and
 * one row per item in each section's lists. Add drives the whole write by calling the section
 * methods in a fixed order. AddJecrimIdentificacao inserts the root first and stores its generated
 * key on the entity, and every later method copies that key into its section before inserting it.
 * Each insert runs SQL built by ToSqlForInsert, binds the object itself as Dapper parameters, and
 * reads back one int key that is written onto the object and then copied into its children. All
 * statements share the connection and transaction given to the constructor, and nothing here
 * commits or rolls back.
 */
using Dapper;
using System;
using System.Linq;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Model.JECRIM;

namespace TALNOBEX.Apolo.Core.Data
{
    public partial class DataAccessDapperJecrim : DataAccessDapper<JecrimEntrevistaInicial>
    {
        /// <summary>
        /// Hands both objects to the base class. The queries below read Connection and Transaction,
        /// so every insert runs on this connection inside this transaction, and committing or
        /// rolling back is left to the caller.
        /// </summary>
        public DataAccessDapperJecrim(System.Data.IDbConnection connection, System.Data.IDbTransaction transaction) : base(connection, transaction)
        {
        }

        /// <summary>
        /// Identificacao must stay first because it is the only step that sets
        /// entity.EntrevistaInicialID, and each later step copies that value into its section. The
        /// later steps read only that key and their own section's key, so they are not chained to
        /// one another. A null section or null list makes its step throw a NullReferenceException,
        /// and any inserts already executed stay inside the open transaction.
        /// </summary>
        public override void Add(JecrimEntrevistaInicial entity)
        {
            AddJecrimIdentificacao(entity);
            AddJecrimDadosSocioEconomicosECulturais(entity);
            AddJecrimDadosComportamentaisEDeSaude(entity);
            AddJecrimHistoricoUsoDrogas(entity);
            AddJecrimDadosUsoDrogas(entity);
            AddJecrimDadosSaudeHistoricoUso(entity);
            AddJecrimRelacionamentoInterpessoal(entity);
            AddJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(entity);
            AddJecrimCondutaAdotada(entity);
            AddEntrevistaEncerramentoAcompanhamento(entity);
        }

        /// <summary>
        /// Writes the root row as well as the identification section. Afterwards
        /// entity.EntrevistaInicialID holds the root's generated key, which every other Add method
        /// depends on.
        /// </summary>
        public void AddJecrimIdentificacao(JecrimEntrevistaInicial entity)
        {
            var sql = entity.ToSqlForInsert();
            // Query<int> maps the first column of each returned row to int, and Single throws
            // unless exactly one row comes back. The SQL from ToSqlForInsert must therefore return
            // the new key as a single row. For example, if the root insert yields 42,
            // EntrevistaInicialID becomes 42.
            entity.EntrevistaInicialID = Connection.Query<int>(sql, entity, Transaction).Single();
            // The child needs the root key before the next Query call because the child object is
            // the Dapper parameter whose properties are bound. With the root key at 42, the
            // identification row is inserted with EntrevistaInicialID 42.
            entity.JecrimIdentificacao.EntrevistaInicialID = entity.EntrevistaInicialID;

            sql = entity.JecrimIdentificacao.ToSqlForInsert();
            // The identification section's own key is stored on it, but the loop below does not
            // use it.
            entity.JecrimIdentificacao.IdentificacaoID = Connection.Query<int>(sql, entity.JecrimIdentificacao, Transaction).Single();

            // These items hang off the root row, not off the identification row, so each one gets
            // EntrevistaInicialID rather than IdentificacaoID. An empty list inserts nothing, and
            // a repeated item is inserted again as its own row.
            foreach (var item in entity.JecrimEntrevistaInicial_VlNatureza)
            {
                item.EntrevistaInicialID = entity.EntrevistaInicialID;
                sql = item.ToSqlForInsert();
                item.JecrimEntrevistaInicial_VlNaturezaID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Follows the same two-level pattern as the other sections. It inserts the section with
        /// the root key, then inserts each item of its four lists with the section's new key.
        /// </summary>
        public void AddJecrimDadosSocioEconomicosECulturais(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimDadosSocioEconomicosECulturais.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimDadosSocioEconomicosECulturais.ToSqlForInsert();
            // The generated section key is kept on the section so the loops below can stamp it on
            // every item. For example, a section key of 7 makes each item in all four lists carry
            // DadosSocioEconomicosECulturaisID 7.
            entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID = Connection.Query<int>(sql, entity.JecrimDadosSocioEconomicosECulturais, Transaction).Single();

            foreach (var item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_Beneficio)
            {
                // Set before the item's insert so the bound parameter carries the parent key; each
                // item's own generated key is then written back onto it.
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;
                sql = item.ToSqlForInsert();
                item.DadosSocioEconomicosECulturais_BeneficioID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio)
            {
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;
                sql = item.ToSqlForInsert();
                item.DadosSocioEconomicosECulturais_FamiliaBeneficioID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlComQuemMora)
            {
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosSocioEconomicosECulturais_VlComQuemMoraID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar)
            {
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosSocioEconomicosECulturais_MotivoParouEstudarID = Connection.Query<int>(sql, item, Transaction).Single();
            }

        }

        /// <summary>
        /// Inserts a section with no child lists: one row keyed to the root, which returns its own
        /// key.
        /// </summary>
        public void AddJecrimDadosComportamentaisEDeSaude(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimDadosComportamentaisEDeSaude.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimDadosComportamentaisEDeSaude.ToSqlForInsert();
            entity.JecrimDadosComportamentaisEDeSaude.DadosComportamentaisEDeSaudeID = Connection.Query<int>(sql, entity.JecrimDadosComportamentaisEDeSaude, Transaction).Single();
        }

        /// <summary>
        /// Inserts the section, then one row per entry in JecrimHistoricoUsoDrogas_Droga, each
        /// pointing at the section's new key.
        /// </summary>
        public void AddJecrimHistoricoUsoDrogas(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimHistoricoUsoDrogas.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimHistoricoUsoDrogas.ToSqlForInsert();
            entity.JecrimHistoricoUsoDrogas.HistoricoUsoDrogasID = Connection.Query<int>(sql, entity.JecrimHistoricoUsoDrogas, Transaction).Single();

            foreach (var item in entity.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga)
            {
                item.HistoricoUsoDrogasID = entity.JecrimHistoricoUsoDrogas.HistoricoUsoDrogasID;
                sql = item.ToSqlForInsert();
                item.HistoricoUsoDrogas_DrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Five lists depend on this section's key, so the section insert must come before every
        /// loop. The loops share only that key and read nothing from one another.
        /// </summary>
        public void AddJecrimDadosUsoDrogas(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimDadosUsoDrogas.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimDadosUsoDrogas.ToSqlForInsert();
            entity.JecrimDadosUsoDrogas.DadosUsoDrogasID = Connection.Query<int>(sql, entity.JecrimDadosUsoDrogas, Transaction).Single();

            // Each list item gets DadosUsoDrogasID. For example, a section key of 15 and three
            // items produce three inserts, each bound with DadosUsoDrogasID 15 and each receiving
            // its own key.
            foreach (var item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;
                sql = item.ToSqlForInsert();
                item.DadosUsoDrogas_DrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            // Same stamping as the loop above. An item whose insert returns no row, or more than
            // one row, stops the method at Single, and the lists after it are not written.
            foreach (var item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;
                sql = item.ToSqlForInsert();
                item.DadosUsoDrogas_FatorMaisImportanteIniciarUsoID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_ComoConsegueDroga)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosUsoDrogas_ComoConsegueDrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_OndeObtemRecursos)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosUsoDrogas_OndeObtemRecursosID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_AlguemSabeSobre)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosUsoDrogas_AlguemSabeSobreID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Inserts a section keyed to the root, followed by its three lists, each item pointing at
        /// DadosSaudeHistoricoUsoID.
        /// </summary>
        public void AddJecrimDadosSaudeHistoricoUso(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimDadosSaudeHistoricoUso.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimDadosSaudeHistoricoUso.ToSqlForInsert();
            entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID = Connection.Query<int>(sql, entity.JecrimDadosSaudeHistoricoUso, Transaction).Single();

            // The parent key must be assigned before Query runs, because Dapper reads it from the
            // item's properties at that moment.
            foreach (var item in entity.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude)
            {
                item.DadosSaudeHistoricoUsoID = entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaudeID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoModalidade)
            {
                item.DadosSaudeHistoricoUsoID = entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosSaudeHistoricoUso_TratamentoModalidadeID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoForma)
            {
                item.DadosSaudeHistoricoUsoID = entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID;
                sql = item.ToSqlForInsert();
                item.JecrimDadosSaudeHistoricoUso_TratamentoFormaID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Inserts the section, then its four lists, all keyed to RelacionamentoInterpessoalID from
        /// the section insert.
        /// </summary>
        public void AddJecrimRelacionamentoInterpessoal(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimRelacionamentoInterpessoal.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimRelacionamentoInterpessoal.ToSqlForInsert();
            entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID = Connection.Query<int>(sql, entity.JecrimRelacionamentoInterpessoal, Transaction).Single();

            // Every loop in this method reuses the same section key, so one section row ends up
            // with as many children as the four lists hold in total.
            foreach (var item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;
                sql = item.ToSqlForInsert();
                item.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceiraID = Connection.Query<int>(sql, item, Transaction).Single();
            }
            foreach (var item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;
                sql = item.ToSqlForInsert();
                item.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocialID = Connection.Query<int>(sql, item, Transaction).Single();
            }
            foreach (var item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;
                sql = item.ToSqlForInsert();
                item.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID = Connection.Query<int>(sql, item, Transaction).Single();
            }
            foreach (var item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;
                sql = item.ToSqlForInsert();
                item.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipoID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Inserts a single-row section with no lists. It needs only the root key, so calling it
        /// before AddJecrimIdentificacao attaches it to whatever EntrevistaInicialID currently
        /// holds.
        /// </summary>
        public void AddJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento.ToSqlForInsert();
            entity.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento.EmQueCincunstanciaOcorreuOFatoDoProcedimentoID = Connection.Query<int>(sql, entity.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento, Transaction).Single();
        }

        /// <summary>
        /// Inserts the section, then the JecrimCondutaAdotada_Encaminhamentos list, each item keyed
        /// to CondutaAdotadaID.
        /// </summary>
        public void AddJecrimCondutaAdotada(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimCondutaAdotada.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimCondutaAdotada.ToSqlForInsert();
            entity.JecrimCondutaAdotada.CondutaAdotadaID = Connection.Query<int>(sql, entity.JecrimCondutaAdotada, Transaction).Single();

            foreach (var item in entity.JecrimCondutaAdotada.JecrimCondutaAdotada_Encaminhamentos)
            {
                item.CondutaAdotadaID = entity.JecrimCondutaAdotada.CondutaAdotadaID;
                sql = item.ToSqlForInsert();
                item.JecrimcondutaAdotada_EncaminhamentosID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Runs last in Add, but like the other sections it depends only on the root key and its
        /// own section key.
        /// </summary>
        public void AddEntrevistaEncerramentoAcompanhamento(JecrimEntrevistaInicial entity)
        {
            var sql = "";
            entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaInicialID = entity.EntrevistaInicialID;
            sql = entity.JecrimEntrevistaEncerramentoAcompanhamento.ToSqlForInsert();
            entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID = Connection.Query<int>(sql, entity.JecrimEntrevistaEncerramentoAcompanhamento, Transaction).Single();

            // Every list below uses the section key captured just above. An exception from any
            // Single leaves the rows inserted so far in the open transaction for the caller to
            // roll back or commit.
            foreach (var item in entity.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial)
            {
                item.EntrevistaEncerramentoAcompanhamentoID = entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID;
                sql = item.ToSqlForInsert();
                item.EntrevistaEncerramentoAcompanhamento_BeneficioPsicossocialID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            foreach (var item in entity.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_Droga)
            {
                item.EntrevistaEncerramentoAcompanhamentoID = entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID;
                sql = item.ToSqlForInsert();
                item.EntrevistaEncerramentoAcompanhamento_DrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            // With an empty FrequenciaUso list this loop inserts nothing, and the section row and
            // earlier lists remain as written.
            foreach (var item in entity.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso)
            {
                item.EntrevistaEncerramentoAcompanhamentoID = entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID;
                sql = item.ToSqlForInsert();
                item.EntrevistaEncerramentoAcompanhamento_FrequenciaUsoID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }
    }
}
