/*
 * Stores wizard state as string-keyed values, in one global dictionary and in one local dictionary
 * per component, keyed by the component instance. SetValue and GetValue use global storage when no
 * owner is given and the owner's local dictionary otherwise. The owner's local dictionary is
 * created on its first write. Reads do not throw for a missing name or owner: they return null, or
 * default(T) in the typed form.
 */
using System.Collections.Generic;
using System.Linq;


namespace WizardFlow.Core
{
    public class FlowContext
    {
        public FlowHistoryHandler HistoryHandler { get; set; }
        /// <summary>
        /// A non-null initialContext becomes Global itself, so later writes show up in the caller's
        /// dictionary; when it is null, an empty one is created.
        /// </summary>
        public FlowContext(FlowHistoryHandler historyHandler, Dictionary<string, object> initialContext = null)
        {
            HistoryHandler = historyHandler;
            Global = initialContext ?? new Dictionary<string, object>();
            Locals = new Dictionary<IFlowComponent, Dictionary<string, object>>();
        }

        public Dictionary<string, object> Global { get; set; }
        public Dictionary<IFlowComponent, Dictionary<string, object>> Locals { get; set; }

        public Dictionary<string, object> GetLocal<T>() 
            where T: IFlowComponent
        {
            // Matches the exact runtime type, so subclasses of T are not found; if several
            // components of that type own locals, the first one enumerated wins, and null comes
            // back when none match.
            var flowableType = typeof(T);
            return Locals.Where(x => x.Key.GetType() == flowableType).Select(x => x.Value).FirstOrDefault();
        }

        public Dictionary<string, object> GetLocal(IFlowComponent flowable)
        {
            // Uses ==, which for interface-typed operands is reference equality, so only the same
            // instance matches; returns null when that component has no local dictionary yet.
            return Locals.Where(x => x.Key == flowable).Select(x => x.Value).FirstOrDefault();     
        }
        
        public Dictionary<string, object> CreateLocal(IFlowComponent flowable)
        {
            // Calling this twice for the same component returns the same dictionary instead of
            // replacing it.
            if(Locals.ContainsKey(flowable)) 
                return Locals[flowable];

            var local = new Dictionary<string, object>();
            Locals.Add(flowable, local);
            return local;
        }

        public void SetValue(string name, object value, IFlowComponent owner = null)
        {
            if(owner == null)
            {
                if(Global.ContainsKey(name))
                    Global[name] = value;
                else Global.Add(name, value);
                return;
            }

            // Locals are created lazily here, so reading an owner that was never written to yields
            // null rather than an empty dictionary.
            var local = GetLocal(owner);
            if(local == null)
                local = CreateLocal(owner);

            if(local.ContainsKey(name)) 
                local[name] = value;
            else 
                local.Add(name, value);
        }

        public object GetValue(string name, IFlowComponent owner = null)
        {
            if(owner == null)
                return Global.ContainsKey(name) ? Global[name] : null;

            var local = GetLocal(owner);
            if(local == null)
                return null;

            return local.ContainsKey(name) ? local[name] : null;
        }

        public T GetValue<T>(string name, IFlowComponent owner = null)
        {
            var val = GetValue(name, owner);

            // Requires the exact runtime type: a stored int 5 read as GetValue<long> gives 0, and
            // a subclass instance read as its base type gives default(T).
            if(val != null && val.GetType() == typeof(T))
                return (T)val;

            return default(T);
        }
   }
}
