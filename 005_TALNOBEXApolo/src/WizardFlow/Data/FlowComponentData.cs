/*
 * Plain data shapes for a stored wizard flow: a component carries a type name, a parameter string
 * and an optional next ID, a decision maps a value to a next ID for one component, and a flow
 * groups its steps and decisions.
 */
using System.Collections.Generic;

namespace WizardFlow.Data
{
    public class FlowComponentData
    {
        /// <summary>
        /// The list starts empty so decisions can be appended without a null check.
        /// </summary>
        public FlowComponentData()
        {
            Decision = new List<FlowComponentDecisionData>();
        }
        public int ID { get; set; }
        public int IDFlow { get; set; }
        public int? IDNext { get; set; }
        public string Tipo { get; set; }
        public string Params { get; set; }
        public FlowComponentData Next { get; set; }
        public List<FlowComponentDecisionData> Decision { get; set; }
    }

    public class FlowComponentDecisionData
    {
        public int ID { get; set; }
        public int IDFlow { get; set; }
        public int IDComponent { get; set; }
        public int? IDNext { get; set; }
        public string Valor { get; set; }

        public FlowComponentData Next { get; set; }
    }

    public class FlowData
    {
        public FlowData()
        {
            Steps = new List<FlowComponentData>();
            Decisions = new List<FlowComponentDecisionData>();
        }
        public int ID { get; set; }
        public string Nome { get; set; }
        public string Chave { get; set; }

        public List<FlowComponentData> Steps { get; set; }
        public List<FlowComponentDecisionData> Decisions { get; set; }
    }
}
