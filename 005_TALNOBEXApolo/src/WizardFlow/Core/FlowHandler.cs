/*
 * Drives a wizard through a chain of IFlowComponent instances, with shared state in a FlowContext
 * and back-navigation in the inherited history list. The builder from Configure() puts a hidden
 * no-op start component before the added components, calls Prepare on each with the shared
 * context, and links them through Next. The other Configure overload takes a prepared collection
 * and a start node, and links only the start component to that node. Next resolves the successor,
 * records the current component's history, then makes the successor current and executes it. Prev
 * and Reset both end by calling Next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WizardFlow.Core
{    
    public class FlowHandler : FlowHistoryHandler 
    {
        public FlowContext Context { get; private set; }
        /// <summary>
        /// Componentes atuais do FlowHandler
        /// </summary>
        protected ICollection<IFlowComponent> CurrentComponents { get; set; }
        /// <summary>
        /// Componente que está atualmente em execução
        /// </summary>
        public IFlowComponent Current { get; set; }
        /// <summary>
        /// Componente inicial da hierarquia atual
        /// </summary>
        public IFlowComponent StartComponent { get; set; }
        /// <summary>
        /// Sequência atual da hierarquia, ponteiro válido apenas durante definição de sequência
        /// </summary>
        protected int Position { get; set; }

        /// <summary>
        /// HistoryItems is created before the context, which receives this handler as its history
        /// handler.
        /// </summary>
        public FlowHandler(Dictionary<string, object> initialContext = null)
        {
            HistoryItems = new List<IFlowHistory>();
            Context = new FlowContext(this, initialContext);
        }

        /// <summary>
        /// Sentinel placed before the first real component: its null history is ignored by Add, and
        /// its empty Execute means stepping forward from it only runs the real next component.
        /// </summary>
        private class StartFlowComponent : FlowComponentBase
        {
            public override IFlowHistory GetHistory()
            {
                return null;
            }
            
            public override void Execute()
            {
            }
        }

        /// <summary>
        /// Typical use is Configure().Add(a).Add(b).Apply(); the handler is left unchanged until
        /// Apply runs.
        /// </summary>
        public IFlowBuilder Configure()
        {
            return new FlowBuilder(this).Begin();
        }

        /// <summary>
        /// This overload changes the handler inside the builder's constructor. Begin then gives the
        /// builder a fresh list, so a later Add/Apply on the returned builder replaces this
        /// configuration.
        /// </summary>
        public IFlowBuilder Configure(ICollection<IFlowComponent> comps, IFlowComponent startNode)
        {
            return new FlowBuilder(this, comps, startNode).Begin();            
        }

        public interface IFlowBuilder
        {
            IFlowBuilder Add(IFlowComponent component);
            void Apply();
        }

        private class FlowBuilder : IFlowBuilder
        {
            public FlowBuilder(FlowHandler handler)
            {
                this.handler = handler;
            }

            public FlowBuilder(FlowHandler handler, ICollection<IFlowComponent> startComponents, IFlowComponent startNode)
            {
                try
                {
                   
                    this.handler = handler;
                    // Unlike Apply, no components are linked here; apart from the sentinel's Next,
                    // the chain is whatever Next values the given components already hold.
                    handler.Current = new StartFlowComponent()
                    {
                        Next = startNode
                    };

                    // Nulls are dropped, and the sentinel is put first so CurrentComponents
                    // includes it and it is prepared too.
                    startComponents = new List<IFlowComponent>() { handler.Current }
                        .Concat(startComponents.Where(x => x != null).ToList()).ToList();

                    handler.HistoryItems.Clear();
                    handler.StartComponent = handler.Current;

                    handler.CurrentComponents = startComponents;
                    startComponents.ToList().ForEach(component =>
                    {
                            component.Prepare(handler.Context);
                    });
                }
                catch(Exception e)
                {
                    throw e;
                }
            }
            
            
            private List<IFlowComponent> components;
            private FlowHandler handler;

            public IFlowBuilder Begin()
            {
                // The sentinel is the first element, so Apply makes it Current and the first
                // Next() executes the first added component.
                components = new List<IFlowComponent>() { new StartFlowComponent() };
                return this;
            }

            public IFlowBuilder Add(IFlowComponent component)
            {
                components.Add(component);
                return this;
            }

            public void Apply()
            {
                // Clearing history keeps Prev from returning to components of an earlier
                // configuration.
                handler.HistoryItems.Clear();                
                handler.Current = components.FirstOrDefault();
                handler.CurrentComponents = components;

                components.ForEach(component =>
                {
                        component.Prepare(handler.Context);
                });                          

                handler.StartComponent = handler.Current;

                //inicializa a lista de componentes atual
                for(var i = 1; i < components.Count; i++)
                {
                    components.ElementAt(i - 1).Next = components.ElementAt(i);
                }
            }

        }

        public bool HasPrev()
        {
            // Only recorded entries count; the sentinel and components whose GetHistory returns
            // null add nothing.
            return HistoryItems.Any();
        }

        public bool HasNext()
        {
            // A null Current is reported as having a next step.
            return Current == null || Current.HasNext;
        }

        public bool Next()
        {
            if (!Current.HasNext)
                return false;

            // The successor is resolved before the current component's history is recorded.
            // Current is updated before Execute, so code running inside Execute sees the new
            // component as Current.
            var next = Current.GetNext().Resolve();
            Add(Current);

            Current = next; 
            next.Execute();
               return true;
        }
        
        /// <summary>
        /// Finds components by the runtime type of a FlowFormView's FlowControl; all components are
        /// scanned, so a later match overrides an earlier one.
        /// </summary>
        public bool Next(System.Type componenteAtual, System.Type componenteNext)
        {
            IFlowComponent next = null;
            Current = CurrentComponents.Select(x => x.ComponentsOfType<IFlowComponent>() == componenteAtual).OfType<IFlowComponent>().FirstOrDefault();
            
            foreach(var comp in CurrentComponents)
            {
                if(comp is WizardFlow.FlowComponents.FlowFormView)
                {
                    if ((comp as WizardFlow.FlowComponents.FlowFormView).FlowControl.GetType() == componenteAtual)
                    {
                        Current = comp;
                    }
                    else if((comp as WizardFlow.FlowComponents.FlowFormView).FlowControl.GetType() == componenteNext)
                    {
                        next = comp;
                    }
                }
            }
            
            Add(Current);            

            Current = next; 
            next.Execute();
               return true;
        }
        
        public bool Prev()
        {
            if (!HasPrev())
                return false;
            // Restore hands back the newest history entry's component and drops that entry.
            // Wrapping the component in a new sentinel lets Next run it through the normal path.
            // Because the sentinel has no history, stepping back does not add a new entry.
            Current = new StartFlowComponent()
            {
                Next = Restore()
            };

            Next();         
            return true;
        }


        public IEnumerable<T> ComponentsOfType<T>() where T: IFlowComponent
        {
            // Each component expands itself through its own ComponentsOfType, so results can
            // include nested components.
            return CurrentComponents.SelectMany(comp => comp.ComponentsOfType<T>());
        }

        public void Reset()
        {
            // StartComponent is the sentinel, so this re-executes the first real component;
            // history is not cleared.
            Current = StartComponent;
            Next();
        }
    }
}
