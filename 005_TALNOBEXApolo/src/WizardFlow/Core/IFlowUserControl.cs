/*
 * Contract for a Windows Forms control that holds a WizardBaseForm and FlowContext, with load and
 * unload calls.
 */
namespace WizardFlow.Core
{
    using System.Windows.Forms;
    
    public interface IFlowUserControl {
	    Control Control { get; }
        WizardBaseForm BaseForm { get; set; }
        FlowContext Context { get; set; }
        void LoadControl(FlowContext context);
        void UnloadControl();
        
    }
    
}
