/*
 * Builds a runnable wizard form from stored flow data: Create loads a flow by name and passes its
 * steps and decisions to CreateFromData, which instantiates one component per step, attaches
 * decision options, links Next references and hands the list plus a start component to the form's
 * Flow. Components are instantiated through CreateComponent, which maps a type string to a class.
 * Each failure is rethrown as a plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Helper.Factory;
using TALNOBEX.Apolo.Interface.Wizard.FlowComponents;
using WizardFlow.Core;

namespace WizardFlow.Data
{
    public class FlowDataFactory
    {
        /// <summary>
        /// Compared against the lower-cased type, so "Finish" or "FINISH" also match.
        /// </summary>
        private const string FINISH = "finish";
        private const string DECISION = "decision";

        public WizardBaseForm Create(string nomeFluxo, Dictionary<string, object> initialContext = null)
        {
            try
            {
                var fluxo = BizFluxo.GetFluxo(nomeFluxo);
                return CreateFromData(fluxo.Steps, fluxo.Decisions, initialContext);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public WizardBaseForm CreateFromData(ICollection<FlowComponentData> components,
                                             ICollection<FlowComponentDecisionData> decisions,
                                             Dictionary<string, object> initialContext = null)
        {
            try
            {
                // pega os nossos components sem decision
                var all = components.ToDictionary(x => x.ID, x => x);
                var dic = components.ToDictionary(x => x.ID, x => x);
                var created = new Dictionary<int, IFlowComponent>();
                var comps = new List<IFlowComponent>();

                // varre os nossos components
                foreach (var item in all)
                {
                    int key = item.Key;
                    FlowComponentData itemData = item.Value;

                    if (itemData.IDNext != null)
                    {
                        // The check is on IDNext, so Remove runs for every step with a next
                        // whose target is still a start candidate.
                        if (dic.ContainsKey(itemData.IDNext.Value))
                            dic.Remove(itemData.IDNext.Value);
                    }

                    IFlowComponent component = null;

                    if (created.ContainsKey(itemData.ID))
                        component = created[itemData.ID];
                    else
                    {
                        // cria uma instancia para ser injetada na lista de components
                        component = CreateComponent(itemData.Tipo, itemData.Params);
                        created.Add(key, component);
                    }

                    comps.Add(component);
                }

                //decisoes
                foreach (FlowComponentDecisionData d in decisions)
                {
                    // The step objects are shared with components, so the decision added here is
                    // seen by the linking loop below; a decision naming an unknown IDComponent
                    // throws KeyNotFoundException.
                    all[d.IDComponent].Decision.Add(d);
                }

                // varre os componentes atribuindo os next de cada um
                foreach (var itemData in components)
                {
                    if (itemData.Decision.Any())
                    {
                        // A step with decisions must resolve to a FlowDecision; options whose
                        // IDNext is null are skipped.
                        var comp = (created[itemData.ID] as FlowDecision);
                        itemData.Decision.ForEach(x =>
                        {
                            if (!x.IDNext.HasValue)
                                return;
                            comp.AddOption(x.Valor, created[x.IDNext.Value]);
                        });
                    }

                    if (itemData.IDNext != null)
                    {
                        IFlowComponent item = created[itemData.ID];
                        IFlowComponent next = created[itemData.IDNext.Value];
                        // A target created from a finish step sets Next to null, so HasNext is
                        // false there.
                        item.Next = next;
                    }
                }

                // cria a base
                var baseForm = new WizardBaseForm(initialContext) { StartPosition = FormStartPosition.CenterScreen };
                // configura o flow, passando a lista de components
                baseForm.Flow.Configure(comps, created[dic.Keys.FirstOrDefault()]);
                // retorna a base
                return baseForm;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public IFlowComponent CreateComponent(string type, string param)
        {
            try
            {
                if (type.ToLower() == FINISH)
                    return null;

                return TypeFactory.Instance<IFlowComponent>("Flow" + type, new object[] { param });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
