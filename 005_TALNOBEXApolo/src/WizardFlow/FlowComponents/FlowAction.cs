/*
 * Flow step whose Execute runs a supplied delegate with the context that Prepare stored.
 */
using System;
using WizardFlow.Core;

namespace WizardFlow.FlowComponents
{
    public class FlowAction : FlowComponentBase
    {
        public FlowAction(Action<FlowContext> action)
        {
            Action = action;
        }

        Action<FlowContext> Action { get; set; }

        public override void Execute()
        {
            Action(Context);
        }
    }
}
