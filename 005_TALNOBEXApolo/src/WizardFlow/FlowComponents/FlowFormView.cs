/*
 * Flow step that shows a user control inside the shared wizard form: Prepare fetches the form from
 * the context key "baseForm" and shares the context with the control, Execute loads the control
 * into the form, and GetNext unloads it before moving on.
 */
using TALNOBEX.Apolo.Desktop.UI.Helper.Factory;
using WizardFlow.Core;

namespace WizardFlow.FlowComponents
{
    public class FlowFormView : FlowComponentBase
    {
        public FlowFormView(IFlowUserControl userControl)
        {
            FlowControl = userControl;
        }

        public FlowFormView(string userControlName)
        {
            FlowControl = TypeFactory.Instance<IFlowUserControl>(userControlName, new object[0]);
        }

        public IFlowUserControl FlowControl { get; private set; }

        protected WizardBaseForm BaseForm { get; set; }

        public override IFlowComponent GetNext()
        {
            BaseForm.UnloadView();

            return base.GetNext();
        }

        public override void PrepareAfterContext()
        {
            BaseForm = Context.GetValue<WizardBaseForm>("baseForm", (IFlowComponent)null);
            if (FlowControl != null)
            {
                FlowControl.Context = Context;
            }
        }


        public override void Execute()
        {
            FlowControl.BaseForm = BaseForm;
            // Relies on Prepare having run, since BaseForm is only set in PrepareAfterContext.
            BaseForm.LoadView(FlowControl.Control, Context);
            FlowControl.LoadControl(Context);
        }

    }
}
