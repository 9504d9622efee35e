/*
 * Loads a workflow definition for WizardFlow from the Fluxo, FluxoStep and FluxoDecision tables.
 * GetFluxo finds the flow by Chave and, failing that, by Name, then fills its Steps and Decisions
 * through GetSteps and GetDecisions using the found ID. Each query runs through
 * SqlHelper.PrepareCommand with a parameterized command, and the SELECTs alias columns to names
 * such as IDFlow and IDNext before ModelHelper converts the rows.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TALNOBEX.Apolo.Core.Helper;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static class BizFluxo
    {
        /// <summary>
        /// Ordering by IDFluxoStep returns the steps in a stable order by their ids.
        /// </summary>
        private const string SQL_SELECT_STEPS = "SELECT IDFluxoStep as ID, IDFluxo as IDFlow, IDNextStep as IDNext, Tipo, Params FROM FluxoStep where IDFluxo = @idFluxo order by IDFluxoStep";
        /// <summary>
        /// Each decision row ties a step (IDComponent) and a Valor to the step that follows it
        /// (IDNext).
        /// </summary>
        private const string SQL_SELECT_DECISIONS = "SELECT IDFluxoDecision as ID, IDFluxo as IDFlow, IDFluxoStep as IDComponent, IDNextStep as IDNext, Valor FROM FluxoDecision where IDFluxo = @idFluxo order by IDFluxoDecision";
        /// <summary>
        /// TOP 1 returns at most one flow per lookup.
        /// </summary>
        private const string SQL_SELECT_FLOW_CHAVE = "SELECT TOP 1 IDFluxo as ID, Name as Nome, Chave FROM Fluxo where Chave = @chave";
        private const string SQL_SELECT_FLOW_NAME = "SELECT TOP 1 IDFluxo as ID, Name as Nome, Chave FROM Fluxo where Name = @nome";

        #region GetSteps
        public static IEnumerable<FlowComponentData> GetSteps(int idFluxo)
        {
            // Stays null unless the callback assigns it.
            List<FlowComponentData> steps = null;

            SqlHelper.PrepareCommand(SQL_SELECT_STEPS, (cmd) =>
            {
                cmd.Parameters.Add("idFluxo", System.Data.SqlDbType.Int).Value = idFluxo;

                // The reader is disposed as soon as the rows have been converted.
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    steps = ModelHelper.ConvertAllTo<FlowComponentData>(r);
                }
            }
            ).Execute();

            return steps;
        }
        #endregion

        /// <summary>
        /// Returns a List directly, unlike GetSteps, so GetFluxo assigns it without converting.
        /// </summary>
        public static List<FlowComponentDecisionData> GetDecisions(int idFluxo)
        {
            List<FlowComponentDecisionData> decisions = null;

            SqlHelper.PrepareCommand(SQL_SELECT_DECISIONS, (cmd) =>
            {
                cmd.Parameters.Add("idFluxo", System.Data.SqlDbType.Int).Value = idFluxo;

                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    decisions = ModelHelper.ConvertAllTo<FlowComponentDecisionData>(r);
                }
            }
            ).Execute();

            return decisions;
        }

        /// <summary>
        /// nomeFluxo is tried first as a Chave and then as a Name; for example, a value that
        /// matches no Chave but does match one Name returns that flow.
        /// </summary>
        public static FlowData GetFluxo(string nomeFluxo)
        {
            FlowData data = null;

            SqlHelper.PrepareCommand(SQL_SELECT_FLOW_CHAVE, (cmd) =>
            {
                cmd.Parameters.Add("chave", System.Data.SqlDbType.VarChar).Value = nomeFluxo;

                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    // The null check below relies on data staying null when no row is read.
                    data = ModelHelper.ConvertTo<FlowData>(r);
                }
            }
            ).Execute();

            // The lookup by Name runs only when the lookup by Chave produced nothing.
            if (data == null)
            {
                SqlHelper.PrepareCommand(SQL_SELECT_FLOW_NAME, (cmd) =>
                {
                    cmd.Parameters.Add("nome", System.Data.SqlDbType.VarChar).Value = nomeFluxo;

                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        data = ModelHelper.ConvertTo<FlowData>(r);
                    }
                }
                ).Execute();
            }

            // If neither lookup finds a flow, null is returned and no step or decision queries
            // run.
            if (data != null)
            {
                // GetSteps returns an IEnumerable, so it is materialized with ToList before it is
                // stored in Steps.
                data.Steps = GetSteps(data.ID).ToList();
                data.Decisions = GetDecisions(data.ID);
            }

            return data;
        }
    }
}
