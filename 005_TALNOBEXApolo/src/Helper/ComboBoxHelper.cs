/*
 * Fills a WinForms ComboBox from any collection whose items expose Id and Value properties. Each
 * item is wrapped in a ComboBoxItem, and an entry "Selecione..." with Id "-1" is placed at the
 * top.
 */
using System;
using System.Windows.Forms;

using System.Linq;
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Helper
{
    public static class ComboBoxHelper
    {

        public static void LoadSource(this ComboBox combo, object source, string valueMember = "", string displayMember = "")
        {
            // The DataSource must be cleared first, because a ComboBox refuses Items.Clear while a
            // data source is bound.
            combo.DataSource = null;
            combo.Items.Clear();

            var lista = new List<ComboBoxItem>();

            if (source != null)
            {
                // Any enumerable source is read; a non-enumerable source yields just the
                // placeholder item.
                List<Object> itens = source is System.Collections.IEnumerable ? ((System.Collections.IEnumerable)source).Cast<object>().ToList() : new List<object>();
                // Reads Id and Value by reflection. An item lacking either public property makes
                // GetProperty return null and the call throw, and null values become empty
                // strings.
                lista.AddRange(itens.Select(r => new ComboBoxItem() { Id = Convert.ToString(r.GetType().GetProperty("Id").GetValue(r,null)), Value = Convert.ToString(r.GetType().GetProperty("Value").GetValue(r,null)) }).ToList());                
            }

            combo.ValueMember = "Id";
            combo.DisplayMember = "Value";

            // Inserted after the items are read, so the placeholder is at index 0 even for a null
            // source.
            lista.Insert(0, new ComboBoxItem() { Id = "-1", Value = "Selecione..." });
        
            combo.DataSource = lista;
        }

        public class ComboBoxItem
        {
            public object Id { get; set; }
            public object Value { get; set; }
            /// <summary>
            /// Returns Value as a string, or an empty string when Value is null.
            /// </summary>
            public override string ToString()
            {
                return Convert.ToString(Value);
            }
        }

    }
}
