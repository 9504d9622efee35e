/*
 * Parses a JSON object into a string-keyed dictionary, then reads its "concurso" entry as nested
 * JSON and turns each item into an index/value pair. _internalConfigs is assigned only in Popula,
 * so the indexer and every GetParameter overload depend on Popula having run first. Lookups return
 * a caller-supplied default when a key is missing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using Newtonsoft.Json;

public class jsonHelper
{   
    /// <summary>
    /// Rebuilt from scratch on each Popula call, holding one entry per "concurso" item that
    /// contains a colon.
    /// </summary>
    internal IList<LayoutJson> ResultJson;
    private Dictionary<string, object> _internalConfigs;
    public struct LayoutJson{
        public LayoutJson(string Index, string Value)
        {
            this._index = Index;
            this._value = Value;
        }

        private string _index;

        public string Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private string _value;

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
    

    public object this[string key]
    {
        get { return GetParameter(key); }
    }
    /// <summary>
    /// Only a missing key yields defaultValue; a key that is present with a null value returns
    /// null.
    /// </summary>
    public object GetParameter(string key, object defaultValue)
    {
        if (_internalConfigs.ContainsKey(key))
        {
            return _internalConfigs[key];
        }
        return defaultValue;
    }
    public object GetParameter(string key)
    {
        return GetParameter(key, null);
    }
    /// <summary>
    /// A direct cast is tried first. If it throws (Json.NET stores whole numbers as long, so asking
    /// for int fails), Convert.ChangeType is tried, and defaultValue is returned if both fail.
    /// </summary>
    public T GetParameter<T>(string key, T defaultValue)
    {
        try
        {
            return (T)GetParameter(key);
        }
        catch
        {
            //tentativa de conversão de tipo
            try
            {
                return (T)Convert.ChangeType(GetParameter(key), typeof(T));
            }
            catch
            {
            }
        }
        return defaultValue;
    }
    public T GetParameter<T>(string key)
    {
        return GetParameter(key, default(T));
    }

    private Boolean DescribeKeyValue(object item, ref string[] values)
    {
        try
        {
            if (item != null)
            {
                // Braces are stripped and the text is split on the first colon only, so a value that
                // itself contains a colon is kept whole; an item without a colon is rejected.
                values = item.ToString().Replace("{", "").Replace("}", "").Split(new char[] { ':' }, 2);
                return values.Length == 2;
            }
            else return false;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Keeps only ASCII letters, digits and the characters . _ , /, so "a-b c/1" becomes "abc/1".
    /// </summary>
    public static string RemoveSpecialCharacters(string str)
    {
        StringBuilder sb = new StringBuilder();
        foreach (char c in str)
        {
            if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == ',' || c == '/')
            {
                sb.Append(c);
            }
        }
        return sb.ToString();
    }
    public void Popula(String result)
    {
        this._internalConfigs = JsonConvert.DeserializeObject<Dictionary<string, object>>(result);
        
        // The "concurso" entry must hold text that itself deserializes to an enumerable JSON
        // value, such as an array or object.
        IEnumerable o = (IEnumerable)JsonConvert.DeserializeObject(this.GetParameter("concurso").ToString());
        ResultJson = new List<LayoutJson>();
        foreach (var item in o)
        {
            string[] values = null;
            if (DescribeKeyValue(item, ref values))
            {
                // DescribeKeyValue only accepts items that split into exactly two parts.
                ResultJson.Add(new LayoutJson(values[0], values[1]));
            }

        }

    }

}
