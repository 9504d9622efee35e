/*
 * Routes a wizard flow to one of several keyed option components, chosen by a string variable read
 * from the FlowContext. Prepare must run first, because it stores the context and prepares every
 * option. Resolve looks up the variable, and GetNext returns the chosen option's own next step.
 */
using System.Collections.Generic;
using WizardFlow.Core;
using System.Linq;

namespace TALNOBEX.Apolo.Interface.Wizard.FlowComponents {
    public class FlowDecision : IFlowComponent {
        Dictionary<string, IFlowComponent> Options { get; set; }

        string VarName { get; set; }

        public FlowDecision(string varName) {
            VarName = varName;
            Options = new Dictionary<string, IFlowComponent>();
        }

        public IFlowComponent GetNext() {
            return Resolve().GetNext();
        }

        /// <summary>
        /// For example, a variable of "yes" with options "yes" and "default" picks "yes". An
        /// unknown or missing value picks "default", and the result is null if neither key exists.
        /// </summary>
        public IFlowComponent Resolve() {

            var key = "default";
            var option = Context.GetValue<string>(VarName, (IFlowComponent)null) ?? key;
            if(option != null && Options.ContainsKey(option))
                key = option;

            if(Options.ContainsKey(key))
                return Options[key];
            return null;
        }

        public IFlowHistory GetHistory() {
            return null;
        }

        /// <summary>
        /// A null key becomes "default", and a repeated key replaces the earlier component.
        /// </summary>
        public FlowDecision AddOption(string key, IFlowComponent comp) {
            if(key == null)
                key = "default";
            if(Options.ContainsKey(key))
                Options[key] = comp;
            else
                Options.Add(key, comp);
            return this;
        }

        public IFlowComponent Next { get; set; }

        FlowContext Context { get; set; }

        public IEnumerable<T> ComponentsOfType<T>() where T : IFlowComponent {
            return Options.ToList().Select(x => x.Value).OfType<T>();
        }

        /// <summary>
        /// True whenever any option exists, even if none matches the variable.
        /// </summary>
        public bool HasNext { get { return Options.Count > 0 ; } }
        public void Prepare(FlowContext context) {
            Context = context;
            foreach(var option in Options) {
                option.Value.Prepare(context);
            }
        }

        public void Execute() {

        }
    }
}
