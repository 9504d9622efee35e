/*
 * Base flow step: Prepare stores the shared FlowContext and then calls the PrepareAfterContext
 * hook, Execute is left to each subclass, and navigation follows the Next link. Each component
 * also acts as its own single-entry history.
 */
using System.Collections.Generic;

namespace WizardFlow.Core
{
    public abstract class FlowComponentBase : IFlowComponent, IFlowHistory
    {
        #region Properties

        protected FlowContext Context { get; set; }

        #endregion

        #region IFlowStep Members

        public virtual IFlowComponent GetNext()
        {
            return Next;
        }

        public virtual IFlowComponent Resolve()
        {
            return this;
        }

        public virtual IFlowHistory GetHistory()
        {
            return this;
        }

        #endregion

        public IFlowComponent Next { get; set; }

        #region IFlowComponent Members

        /// <summary>
        /// Context is assigned before the hook runs so overrides can read it.
        /// </summary>
        public virtual void Prepare(FlowContext context)
        {
            Context = context;
            PrepareAfterContext();
        }

        public virtual void PrepareAfterContext()
        {
        }

        public abstract void Execute();

        #endregion

        public virtual IFlowComponent Restore()
        {
            return this;
        }

        public virtual bool HasNext
        {
            get
            {
                return Next != null;
            }
        }

        #region IFlowHistory Members

        public IEnumerable<T> ComponentsOfType<T>() where T : IFlowComponent
        {
            // The cast goes through object so the compiler accepts the conversion to the type
            // parameter; a non-matching type yields an empty array.
            if (this is T)
                return new T[] { (T)(object)this };

            return new T[0];
        }

        #endregion
    }
}
