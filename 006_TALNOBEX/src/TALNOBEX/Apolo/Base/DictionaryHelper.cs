/*
 * Adds an extension method that maps each public instance property name of an object to its
 * current value.
 */
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Base
{
    public static class DictionaryHelper
    {
        public static Dictionary<string, object> ToDictionary(this object obj)
        {
            var type = obj.GetType();
            var dict = new Dictionary<string, object>();
            foreach (var property in type.GetProperties())
            {
                dict.Add(property.Name, property.GetValue(obj, null));
            }
            return dict;
        }
    }
}
