namespace WizardFlow.Core {
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Base interface for wizard flow components.
    /// </summary>
    public interface IFlowComponent {
        /// <summary>
        /// Returns the component that follows this one in the flow; HasNext tells whether one
        /// exists.
        /// </summary>
        IFlowComponent GetNext();
        IFlowComponent Resolve();
        IFlowHistory GetHistory();
        IFlowComponent Next {
            get;
            set;
        }
        IEnumerable<T> ComponentsOfType<T>() where T: IFlowComponent;
        bool HasNext { get; }
        void Prepare(FlowContext context);
        /// <summary>
        /// Prepare receives the shared FlowContext, so it is expected to run before Execute.
        /// </summary>
        void Execute();        
    }
    
    /// <summary>
    /// Interface defining basic methods for wizard flow components history.
    /// </summary>
    public interface IFlowHistory {
        /// <summary>
        /// Returns an earlier component so the wizard can step back.
        /// </summary>
        IFlowComponent Restore();        
    }    
}
