/*
 * Wraps a list of key/value pairs so entries can be added as Add(key, value), with duplicate keys
 * allowed and insertion order kept.
 */
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Relatorio
{
    public class KeyValueList<TKey, TValue> : List<KeyValuePair<TKey, TValue>>
    {
        public void Add(TKey key, TValue value)
        {
            base.Add(new KeyValuePair<TKey, TValue>(key, value));
        }
    }
}
