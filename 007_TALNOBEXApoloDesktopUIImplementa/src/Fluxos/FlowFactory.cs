/*
 * Builds a wizard form from stored flow data. Components are created from their type names, then
 * linked through their next IDs and decision options. The component that no step's IDNext points
 * to becomes the start. Creation runs in a first pass and linking in a second, so a link can
 * target a component that appears later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Desktop.UI.Helper.Factory;
using TALNOBEX.Apolo.Interface.Wizard.FlowComponents;
using WizardFlow;
using WizardFlow.Core;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos
{
    public class FlowFactory
    {
        /// <summary>
        /// Type name, compared in lower case, that marks the end of a flow; such steps get no
        /// component object.
        /// </summary>
        private const String FINISH = "finish";
        private const String DECISION = "decision";

        public WizardBaseForm Create(String nomeFluxo, Dictionary<string, Object> initialContext = null)
        {
            try
            {
                // Loads the named flow's steps and decisions, which CreateFromData then builds.
                var fluxo = TALNOBEX.Apolo.Core.Biz.BizFluxo.GetFluxo(nomeFluxo);

                return CreateFromData(fluxo.Steps, fluxo.Decisions, initialContext);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public WizardBaseForm CreateFromData(ICollection<FlowComponentData> components, ICollection<FlowComponentDecisionData> decisions, Dictionary<string, Object> initialContext = null)
        {
            try
            {
                var componentsDict = components.ToDictionary(x => x.ID, x => x);
                // This copy ends up holding only the components that no step's IDNext points to,
                // and its first key is taken as the start. Both dictionaries throw on duplicate
                // IDs.
                var fluxoParcial = components.ToDictionary(x => x.ID, x => x);

                Dictionary<int, IFlowComponent> created = new Dictionary<int, IFlowComponent>();
                List<IFlowComponent> lista = new List<IFlowComponent>();

                foreach (var component in componentsDict)
                {
                    var index = component.Key;
                    var comp = component.Value;

                    if (comp.IDNext != null)
                    {
                        fluxoParcial.Remove(comp.IDNext.Value);
                    }

                    IFlowComponent newComponent = null;

                    if (created.ContainsKey(comp.ID))
                    {
                        newComponent = created[comp.ID];
                    }
                    else
                    {
                        // Finish steps yield null here, so the list and the map can hold null
                        // entries.
                        newComponent = CreateComponent(comp.Tipo, comp.Params);
                        created.Add(index, newComponent);
                    }

                    lista.Add(newComponent);
                }

                foreach (var decision in decisions)
                {
                    // Attaches each decision to its owning component; an IDComponent with no
                    // matching component throws.
                    componentsDict[decision.IDComponent].Decision.Add(decision);
                }

                //Configura o lement de descisão
                foreach (var comp in components)
                {
                    if (comp.Decision.Any())
                    {
                        // A component with decisions is expected to be built as a FlowDecision;
                        // each option maps a value to an already created target, and options
                        // without a target are skipped.
                        var flowComponent = created[comp.ID] as FlowDecision;

                        comp.Decision.ForEach(x =>
                        {
                            if (x.IDNext == null)
                                return;

                            flowComponent.AddOption(x.Valor, created[x.IDNext.Value]);
                        });
                    }

                    if (comp.IDNext != null)
                    {
                        // Runs only after every component exists, so IDNext may name one
                        // enumerated later; a finish target links to null.
                        var compSorce = created[comp.ID];
                        var compDest = created[comp.IDNext.Value];

                        compSorce.Next = compDest;
                    }
                }

                var form = new WizardBaseForm(initialContext)
                {
                    StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen
                };
                // If every component is some step's target, FirstOrDefault gives 0, so the start
                // lookup uses ID 0.
                form.Flow.Configure(lista, created[fluxoParcial.Keys.FirstOrDefault()]);

                return form;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public IFlowComponent CreateComponent(String type, String param)
        {
            try
            {
                if (type.ToLower() == FINISH)
                {
                    return null;
                }

                // The type name is prefixed with Flow, so a step of type Decision resolves to
                // FlowDecision, with param passed along.
                return TypeFactory.Instance<IFlowComponent>("Flow" + type, param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
