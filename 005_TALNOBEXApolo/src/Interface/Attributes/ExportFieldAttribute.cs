/*
 * Marks a property with a string key, set once by the constructor and read through Key.
 */
using System;

namespace TALNOBEX.Apolo.Interface.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class ExportFieldAttribute : Attribute {
        public string Key { get; protected set; }

        public ExportFieldAttribute(string key) {
            Key = key;
        }
    }
}
