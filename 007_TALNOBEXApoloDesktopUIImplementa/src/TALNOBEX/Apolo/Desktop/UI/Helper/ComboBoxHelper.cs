using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Desktop.UI.Helper
{
    public static class ComboBoxHelper
    {
        public static void LoadSource(this ComboBox combo, object source)
        {
            // Clearing DataSource first lets Items.Clear run without an exception on a bound
            // combo.
            combo.DataSource = null;
            combo.Items.Clear();
            List<ComboBoxItem> result = new List<ComboBoxItem>();
            if (source != null)
            {
                // Any enumerable source is read; any other source type yields just the placeholder.
                // Each element needs public Id and Value properties, or GetProperty returns null
                // and the call throws.
                result.AddRange((source is System.Collections.IEnumerable ? ((System.Collections.IEnumerable)source).Cast<object>() : new List<object>()).Select(r => new ComboBoxItem() { Id = Convert.ToString(r.GetType().GetProperty("Id").GetValue(r, null)), Value = Convert.ToString(r.GetType().GetProperty("Value").GetValue(r, null)) }).ToList());
            }
            combo.ValueMember = "Id";
            combo.DisplayMember = "Value";
            // Placeholder sits at index 0, which ValidateComboBox treats as no selection.
            result.Insert(0, new ComboBoxItem() { Id = "-1", Value = "Selecione..." });
            combo.DataSource = result;
        }

        public class ComboBoxItem
        {
            public object Id { get; set; }
            public object Value { get; set; }
            public override string ToString()
            {
                return Convert.ToString(Value);
            }
        }
    }
}
