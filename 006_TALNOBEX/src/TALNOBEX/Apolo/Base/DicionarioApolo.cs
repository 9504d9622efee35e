/*
 * DicionarioApolo wraps a string-keyed dictionary. Its indexer returns null for a missing key and
 * adds or replaces a value on set. Both conversions share the inner dictionary rather than copying
 * it, so a change made through either side is visible through the other.
 */
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Base
{
    public class DicionarioApolo
    {
        private Dictionary<string, object> _internalDictionary;

        public DicionarioApolo()
        {
            _internalDictionary = new Dictionary<string, object>();
        }

        public object this[string key]
        {
            get
            {
                if (_internalDictionary.ContainsKey(key))
                {
                    return _internalDictionary[key];
                }
                return null;
            }
            set
            {
                if (_internalDictionary.ContainsKey(key))
                {
                    _internalDictionary[key] = value;
                    return;
                }
                _internalDictionary.Add(key, value);
            }
        }

        public int Count() => _internalDictionary.Count;

        public static implicit operator Dictionary<string, object>(DicionarioApolo dict)
        {
            return dict._internalDictionary;
        }

        public static explicit operator DicionarioApolo(Dictionary<string, object> dict)
        {
            return new DicionarioApolo { _internalDictionary = dict };
        }
    }
}
