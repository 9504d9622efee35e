/*
 * Saves an edited initial interview and its sections back to the database through the shared
 * Connection and Transaction. Update calls one writer per section in a fixed sequence. Each writer
 * updates the section's own row, calls the matching Add method when the section's ID is still 0,
 * and then replaces each child list: it deletes the rows tied to the section's ID and inserts the
 * in-memory items again. Each insert reads the generated key back through a single-integer query
 * and stores it on the item, so the object graph ends up holding the keys just created. Because
 * every statement passes Transaction, commit or rollback of the whole save depends on what the
 * caller does with that transaction.
 */
using System;
using System.Linq;
using Dapper;
using TALNOBEX.Apolo.Core.Helper;

namespace TALNOBEX.Apolo.Core.Data
{
    public partial class DataAccessDapperJecrim : DataAccessDapper<Model.JECRIM.JecrimEntrevistaInicial>
    {

        /// <summary>
        /// Runs the section writers one after another with no checks between them. An exception in
        /// any writer ends the chain, so the later sections are not written in that call.
        /// </summary>
        public override void Update(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            //Identificacao
            UpdateJecrimIdentificacao(entity);

            // Handles the socio-economic section, which has four child lists, each rebuilt from
            // the in-memory collections.
            UpdateJecrimDadosSocioEconomicosECulturais(entity);

            // This section and the circumstances section have no child lists, so only their own
            // rows are updated or added.
            UpdateJecrimDadosComportamentaisEDeSaude(entity);

            // The history section carries one drug list, keyed on HistoricoUsoDrogasID.
            UpdateJecrimHistoricoUsoDrogas(entity);

            // Five child lists are rebuilt here, all keyed on DadosUsoDrogasID.
            UpdateJecrimDadosUsoDrogas(entity);

            // Three child lists hang off DadosSaudeHistoricoUsoID.
            UpdateJecrimDadosSaudeHistoricoUso(entity);

            // Five child lists hang off RelacionamentoInterpessoalID.
            UpdateJecrimRelacionamentoInterpessoal(entity);

            UpdateJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(entity);

            // Rebuilds a single list of referrals keyed on CondutaAdotadaID.
            UpdateJecrimCondutaAdotada(entity);

            // Last step of the sequence. Nothing after it depends on its result.
            UpdateJecrimEntrevistaEncerramentoAcompanhamento(entity);
            

        }

        /// <summary>
        /// Identificacao
        /// </summary>
        public void UpdateJecrimIdentificacao(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            // The first statement targets the interview entity itself, not its identification.
            // EntrevistaInicialID must already hold the saved key, because it also scopes the
            // nature delete below.
            string sql = SqlHelper.ToSqlForUpdate(entity);
            // Dapper binds the SQL parameters by matching their names to the entity's properties.
            // Execute's affected-row count is ignored, so an update that matches no row raises no
            // error.
            Connection.Execute(sql, entity, Transaction);

            // faz insert da identificação se a mesma não existir
            if (entity.JecrimIdentificacao.IdentificacaoID == 0)
            {
                // An identification ID of 0 sends it down the Add path. The update of the
                // identification at the end of this method still runs afterwards.
                AddJecrimIdentificacao(entity);
            }

            // The code appends its own where clause to this text, so the rows removed are limited
            // only by that appended filter.
            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimEntrevistaInicial_VlNatureza>();
            // Clears this interview's nature rows so the loop below replaces them wholesale. With
            // an empty list, the interview is left with no nature rows at all.
            Connection.Execute(sql + " where EntrevistaInicialID = @EntrevistaInicialID", entity, Transaction);

            // A null collection throws here and aborts the rest of Update. Duplicate items are
            // inserted as separate rows. Every saved item gets a new key on each save, because its
            // old row was just deleted.
            foreach (Model.JECRIM.JecrimEntrevistaInicial_VlNatureza item in entity.JecrimEntrevistaInicial_VlNatureza)
            {
                // Sets the foreign key from the parent, so items built without it still attach to
                // this interview.
                item.EntrevistaInicialID = entity.EntrevistaInicialID;

                sql = SqlHelper.ToSqlForInsert(item);

                // The insert SQL must return exactly one integer row. Single throws on zero or
                // several. For example, three items produce three inserts, and each object
                // receives its own new key.
                item.JecrimEntrevistaInicial_VlNaturezaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            // Updated after the possible Add, so this statement runs even for an identification
            // created a moment earlier in this call.
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimIdentificacao);
            Connection.Execute(sql, entity.JecrimIdentificacao, Transaction);



        }

        /// <summary>
        /// Writes the socio-economic section row and then rebuilds its four child lists with the
        /// same pattern: delete by section ID, then insert each item and store its new key.
        /// </summary>
        public void UpdateJecrimDadosSocioEconomicosECulturais(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            //Dados Socio Econômicos e Culturais
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimDadosSocioEconomicosECulturais);
            Connection.Execute(sql, entity.JecrimDadosSocioEconomicosECulturais, Transaction);
            // This check comes after the update, so an update is issued even for a section whose
            // ID is still 0, before the Add path runs.
            if (entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID == 0)
            {
                AddJecrimDadosSocioEconomicosECulturais(entity);
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosSocioEconomicosECulturais_Beneficio>();
            // The filter reads @DadosSocioEconomicosECulturaisID from the section object, not the
            // interview. The delete therefore uses whatever ID the section holds after the Add
            // call above.
            Connection.Execute(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", entity.JecrimDadosSocioEconomicosECulturais, Transaction);

            foreach (Model.JECRIM.JecrimDadosSocioEconomicosECulturais_Beneficio item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_Beneficio)
            {
                // Copies the section ID as it stands after the Add, tying each new row to the
                // current section row.
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;

                sql = SqlHelper.ToSqlForInsert(item);

                // Stores the generated key on the item. Single requires the insert to return
                // exactly one value.
                item.DadosSocioEconomicosECulturais_BeneficioID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio>();
            // Same scoping as the first list: only rows of this section are removed before
            // reinsertion.
            Connection.Execute(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", entity.JecrimDadosSocioEconomicosECulturais, Transaction);

            foreach (Model.JECRIM.JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio)
            {
                // The foreign key comes from the section, so every item in this list shares one
                // parent ID.
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.DadosSocioEconomicosECulturais_FamiliaBeneficioID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosSocioEconomicosECulturais_VlComQuemMora>();
            // Lists are processed one at a time. If this delete or a later one fails, the earlier
            // lists of this section have already been rewritten within the transaction.
            Connection.Execute(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", entity.JecrimDadosSocioEconomicosECulturais, Transaction);

            foreach (Model.JECRIM.JecrimDadosSocioEconomicosECulturais_VlComQuemMora item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlComQuemMora)
            {
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;

                sql = SqlHelper.ToSqlForInsert(item);

                // Each item's ID property is overwritten, so any previous value it carried is
                // replaced by the new key.
                item.JecrimDadosSocioEconomicosECulturais_VlComQuemMoraID = Connection.Query<int>(sql, item, Transaction).Single();
            }


            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar>();
            // Clears the last list of this section before its items are inserted again.
            Connection.Execute(sql + " where DadosSocioEconomicosECulturaisID = @DadosSocioEconomicosECulturaisID", entity.JecrimDadosSocioEconomicosECulturais, Transaction);

            foreach (Model.JECRIM.JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar item in entity.JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar)
            {
                item.DadosSocioEconomicosECulturaisID = entity.JecrimDadosSocioEconomicosECulturais.DadosSocioEconomicosECulturaisID;

                sql = SqlHelper.ToSqlForInsert(item);

                // This write-back ends the section. Items from an empty list leave the table with
                // no rows for this section.
                item.JecrimDadosSocioEconomicosECulturais_MotivoParouEstudarID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// No child lists: the row is updated, then added if its ID is 0.
        /// </summary>
        public void UpdateJecrimDadosComportamentaisEDeSaude(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimDadosComportamentaisEDeSaude);
            Connection.Execute(sql, entity.JecrimDadosComportamentaisEDeSaude, Transaction);
            // The ID is tested after the update, in the same order as the other sections.
            if (entity.JecrimDadosComportamentaisEDeSaude.DadosComportamentaisEDeSaudeID == 0)
            {
                AddJecrimDadosComportamentaisEDeSaude(entity);
            }
        }


        /// <summary>
        /// Updates the history row, then rebuilds its drug list keyed on the history section's ID.
        /// </summary>
        public void UpdateJecrimHistoricoUsoDrogas(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimHistoricoUsoDrogas);
            Connection.Execute(sql, entity.JecrimHistoricoUsoDrogas, Transaction);
            // A zero ID routes to AddJecrimHistoricoUsoDrogas before the child delete reads that
            // ID.
            if (entity.JecrimHistoricoUsoDrogas.HistoricoUsoDrogasID == 0)
            {
                AddJecrimHistoricoUsoDrogas(entity);
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimHistoricoUsoDrogas_Droga>();
            // Parameters come from the history section object, so HistoricoUsoDrogasID must be
            // final at this point.
            Connection.Execute(sql + " where HistoricoUsoDrogasID = @HistoricoUsoDrogasID", entity.JecrimHistoricoUsoDrogas, Transaction);

            foreach (Model.JECRIM.JecrimHistoricoUsoDrogas_Droga item in entity.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga)
            {
                // Links each drug row to the current history row.
                item.HistoricoUsoDrogasID = entity.JecrimHistoricoUsoDrogas.HistoricoUsoDrogasID;

                sql = SqlHelper.ToSqlForInsert(item);

                // The new key lands on the item. A query returning no row or several rows throws
                // and stops Update.
                item.HistoricoUsoDrogas_DrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

        }

        /// <summary>
        /// Updates the drug-use row, then rebuilds five child lists in sequence, each keyed on
        /// DadosUsoDrogasID.
        /// </summary>
        public void UpdateJecrimDadosUsoDrogas(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimDadosUsoDrogas);
            Connection.Execute(sql, entity.JecrimDadosUsoDrogas, Transaction);
            // For a new section, Add runs here, before the first child delete reads
            // DadosUsoDrogasID.
            if (entity.JecrimDadosUsoDrogas.DadosUsoDrogasID == 0)
            {
                AddJecrimDadosUsoDrogas(entity);
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosUsoDrogas_Droga>();
            // The first of five delete-then-insert blocks. They are independent of each other, so
            // their order only decides which lists are already rewritten if a later one fails.
            Connection.Execute(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", entity.JecrimDadosUsoDrogas, Transaction);

            foreach (Model.JECRIM.JecrimDadosUsoDrogas_Droga item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga)
            {
                // Every item in every list of this section takes the same parent ID.
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;

                sql = SqlHelper.ToSqlForInsert(item);

                // The key write-back follows the same single-value rule as the other lists.
                item.DadosUsoDrogas_DrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }


            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso>();
            // The where text is repeated for each list and must match the property name on the
            // section object for Dapper to bind it.
            Connection.Execute(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", entity.JecrimDadosUsoDrogas, Transaction);

            foreach (Model.JECRIM.JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_FatorMaisImportanteIniciarUso)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;

                sql = SqlHelper.ToSqlForInsert(item);

                // After this block, the objects in this list hold the keys just generated.
                item.DadosUsoDrogas_FatorMaisImportanteIniciarUsoID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosUsoDrogas_ComoConsegueDroga>();
            // The rows removed here are limited to this drug-use section.
            Connection.Execute(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", entity.JecrimDadosUsoDrogas, Transaction);

            foreach (Model.JECRIM.JecrimDadosUsoDrogas_ComoConsegueDroga item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_ComoConsegueDroga)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.JecrimDadosUsoDrogas_ComoConsegueDrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosUsoDrogas_OndeObtemRecursos>();
            // Removes the current rows for this list before reinsertion.
            Connection.Execute(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", entity.JecrimDadosUsoDrogas, Transaction);

            foreach (Model.JECRIM.JecrimDadosUsoDrogas_OndeObtemRecursos item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_OndeObtemRecursos)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;

                sql = SqlHelper.ToSqlForInsert(item);

                // A null list on the section throws at the loop above this line, not here.
                item.JecrimDadosUsoDrogas_OndeObtemRecursosID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosUsoDrogas_AlguemSabeSobre>();
            // The last of the five lists in this section.
            Connection.Execute(sql + " where DadosUsoDrogasID = @DadosUsoDrogasID", entity.JecrimDadosUsoDrogas, Transaction);

            foreach (Model.JECRIM.JecrimDadosUsoDrogas_AlguemSabeSobre item in entity.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_AlguemSabeSobre)
            {
                item.DadosUsoDrogasID = entity.JecrimDadosUsoDrogas.DadosUsoDrogasID;

                sql = SqlHelper.ToSqlForInsert(item);

                // Ends the drug-use writer. Every list in the section has now been replaced.
                item.JecrimDadosUsoDrogas_AlguemSabeSobreID = Connection.Query<int>(sql, item, Transaction).Single();
            }

        }

        /// <summary>
        /// Updates the health-history row, then rebuilds three child lists keyed on
        /// DadosSaudeHistoricoUsoID.
        /// </summary>
        public void UpdateJecrimDadosSaudeHistoricoUso(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            //DadosSaude
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimDadosSaudeHistoricoUso);
            Connection.Execute(sql, entity.JecrimDadosSaudeHistoricoUso, Transaction);
            // Add runs for a section still at ID 0, so the child rows below attach to the ID read
            // after that call.
            if (entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID == 0)
            {
                AddJecrimDadosSaudeHistoricoUso(entity);
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude>();
            // The first list of this section, deleted wholesale before its items are inserted
            // again.
            Connection.Execute(sql + " where DadosSaudeHistoricoUsoID = @DadosSaudeHistoricoUsoID", entity.JecrimDadosSaudeHistoricoUso, Transaction);

            foreach (Model.JECRIM.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude item in entity.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude)
            {
                item.DadosSaudeHistoricoUsoID = entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaudeID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosSaudeHistoricoUso_TratamentoForma>();
            // The second list follows the same pattern, with the filter bound from the section
            // object.
            Connection.Execute(sql + " where DadosSaudeHistoricoUsoID = @DadosSaudeHistoricoUsoID", entity.JecrimDadosSaudeHistoricoUso, Transaction);

            foreach (Model.JECRIM.JecrimDadosSaudeHistoricoUso_TratamentoForma item in entity.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoForma)
            {
                item.DadosSaudeHistoricoUsoID = entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.JecrimDadosSaudeHistoricoUso_TratamentoFormaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimDadosSaudeHistoricoUso_TratamentoModalidade>();
            // The third and last list of the health-history section.
            Connection.Execute(sql + " where DadosSaudeHistoricoUsoID = @DadosSaudeHistoricoUsoID", entity.JecrimDadosSaudeHistoricoUso, Transaction);

            foreach (Model.JECRIM.JecrimDadosSaudeHistoricoUso_TratamentoModalidade item in entity.JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoModalidade)
            {
                item.DadosSaudeHistoricoUsoID = entity.JecrimDadosSaudeHistoricoUso.DadosSaudeHistoricoUsoID;

                sql = SqlHelper.ToSqlForInsert(item);

                // The new key is written back. Single throws if the insert yields anything but one
                // row.
                item.JecrimDadosSaudeHistoricoUso_TratamentoModalidadeID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Updates the interpersonal row, then rebuilds five child lists keyed on
        /// RelacionamentoInterpessoalID.
        /// </summary>
        public void UpdateJecrimRelacionamentoInterpessoal(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimRelacionamentoInterpessoal);
            Connection.Execute(sql, entity.JecrimRelacionamentoInterpessoal, Transaction);
            // A zero ID sends the section through its Add method before any child rows are
            // written.
            if (entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID == 0)
            {
                AddJecrimRelacionamentoInterpessoal(entity);
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira>();
            // This filter and the four that follow bind RelacionamentoInterpessoalID from the
            // section object.
            Connection.Execute(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", entity.JecrimRelacionamentoInterpessoal, Transaction);

            foreach (Model.JECRIM.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira)
            {
                // Parent key copied into each item, so lists built without it still link
                // correctly.
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceiraID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial>();
            Connection.Execute(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", entity.JecrimRelacionamentoInterpessoal, Transaction);

            foreach (Model.JECRIM.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocialID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar>();
            // The delete for the third list is scoped to this section, like the others.
            Connection.Execute(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", entity.JecrimRelacionamentoInterpessoal, Transaction);

            foreach (Model.JECRIM.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID = Connection.Query<int>(sql, item, Transaction).Single();
            }

             sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo>();
            // The fourth list is cleared here before its items are inserted.
            Connection.Execute(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", entity.JecrimRelacionamentoInterpessoal, Transaction);

            foreach (Model.JECRIM.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;

                sql = SqlHelper.ToSqlForInsert(item);

                item.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipoID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica>();
            // The fifth list is cleared last within this section.
            Connection.Execute(sql + " where RelacionamentoInterpessoalID = @RelacionamentoInterpessoalID", entity.JecrimRelacionamentoInterpessoal, Transaction);

            foreach (Model.JECRIM.JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica item in entity.JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica)
            {
                item.RelacionamentoInterpessoalID = entity.JecrimRelacionamentoInterpessoal.RelacionamentoInterpessoalID;

                sql = SqlHelper.ToSqlForInsert(item);

                // Completes the interpersonal section. Each of its five lists now mirrors the
                // in-memory collections.
                item.JecrimRelacionamentoInterpessoal_NaturezaProblemaJusticaID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// A row-only section: an update, then an Add when its ID is 0.
        /// </summary>
        public void UpdateJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento);
            Connection.Execute(sql, entity.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento, Transaction);
            // The ID test follows the update, the same order as in the other writers.
            if (entity.JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento.EmQueCincunstanciaOcorreuOFatoDoProcedimentoID == 0)
            {
                AddJecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento(entity);
            }
        }

        /// <summary>
        /// Updates the conduct row, then replaces its referral list keyed on CondutaAdotadaID.
        /// </summary>
        public void UpdateJecrimCondutaAdotada(Model.JECRIM.JecrimEntrevistaInicial entity)
        {
            string sql = "";
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimCondutaAdotada);
            Connection.Execute(sql, entity.JecrimCondutaAdotada, Transaction);
            // Add runs before the referral delete, so that delete uses the ID the section holds
            // afterwards.
            if (entity.JecrimCondutaAdotada.CondutaAdotadaID == 0)
            {
                AddJecrimCondutaAdotada(entity);
            }

            sql = SqlHelper.ToSqlForDeleteAll<Model.JECRIM.JecrimCondutaAdotada_Encaminhamentos>();
            // Clears this section's referral rows. With an empty list, no referrals remain for it.
            Connection.Execute(sql + " where CondutaAdotadaID = @CondutaAdotadaID", entity.JecrimCondutaAdotada, Transaction);

            foreach (Model.JECRIM.JecrimCondutaAdotada_Encaminhamentos item in entity.JecrimCondutaAdotada.JecrimCondutaAdotada_Encaminhamentos)
            {
                item.CondutaAdotadaID = entity.JecrimCondutaAdotada.CondutaAdotadaID;

                sql = SqlHelper.ToSqlForInsert(item);

                // The final write-back of Update. It stores the new referral key on each item.
                item.JecrimcondutaAdotada_EncaminhamentosID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }
    }
}
