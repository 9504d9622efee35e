// Stand-in for Stimulsoft.Report: StiReport binds the registered data to its bands, renders pages, and shows, prints or exports them (text window, printer, PDF through iTextSharp).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Centimeters, HundredthsOfInch, Inches, Millimeters }

    public enum StiReportLanguageType { CSharp, VB }

    public enum StiExportFormat { Pdf, Text }

    public enum StiStyleCode { None }

    public enum StiReportResourceType { Image, Rtf, Txt, Report, FontTtf }

    public class StiReportResource
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Content { get; set; }
        public StiReportResourceType Type { get; set; }

        public StiReportResource(string name, string alias, string content, StiReportResourceType type)
        {
            Name = name; Alias = alias; Content = content; Type = type;
        }
    }

    public class StiBaseStyle
    {
        public string Name { get; set; }
    }

    public class StiStyle : StiBaseStyle
    {
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public StiBrush TextBrush { get; set; }
        public StiStyleCode StyleCode { get; set; }
        public string Description { get; set; }
    }

    /// <summary>Values a report keeps aside under a state name and takes back later.</summary>
    public class StiStatesManager
    {
        private readonly Dictionary<string, Stack<object>> states = new Dictionary<string, Stack<object>>();

        /// <summary>
        /// obj is ignored and the key is only the state and property name. So values pushed for
        /// different objects under the same names share one stack, and Pop returns whichever came
        /// last. Stimulsoft keeps these values per object.
        /// </summary>
        public void Push(string stateName, object obj, string propertyName, object value)
        {
            string key = stateName + "\n" + propertyName;
            if (!states.ContainsKey(key)) states[key] = new Stack<object>();
            states[key].Push(value);
        }

        public object Pop(string stateName, object obj, string propertyName)
        {
            Stack<object> stack;
            return states.TryGetValue(stateName + "\n" + propertyName, out stack) && stack.Count > 0 ? stack.Pop() : null;
        }
    }

    public class StiPagesCollection : StiCollection<StiPage> { }
    public class StiStylesCollection : List<StiBaseStyle> { }
    public class StiReportsCollection : List<StiReport> { }

    public partial class StiReport
    {
        private readonly Dictionary<string, object> registeredData = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> registeredObjects = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal List<RenderedPage> RenderedPages;
        internal readonly List<RenderedItem> StoredItems = new List<RenderedItem>();

        public StiDictionary Dictionary { get; } = new StiDictionary();
        public StiDataSourcesCollection DataSources { get { return Dictionary.DataSources; } }
        public StiPagesCollection Pages { get; } = new StiPagesCollection();
        public StiStylesCollection Styles { get; } = new StiStylesCollection();
        public StiReportsCollection SubReports { get; } = new StiReportsCollection();
        public StiStatesManager States { get; } = new StiStatesManager();
        public List<StiReportResource> ReportResources { get; } = new List<StiReportResource>();
        public StiPrinterSettings PrinterSettings { get; set; } = new StiPrinterSettings();
        public object[] AggregateFunctions { get; set; }

        public string ReportName { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportFile { get; set; }
        public string ReportVersion { get; set; }
        public DateTime ReportCreated { get; set; }
        public DateTime ReportChanged { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public Engine.StiEngineVersion EngineVersion { get; set; }
        public bool NeedsCompiling { get; set; }
        public string[] ReferencedAssemblies { get; set; }

        public DateTime Today { get { return DateTime.Today; } }
        public DateTime Time { get { return DateTime.Now; } }
        public int PageNumber { get; set; }
        public int TotalPageCount { get; set; }

        public event EventHandler BeginRender;
        public event EventHandler EndRender;

        /// <summary>A report variable: the field or property of that name, else the dictionary variable.</summary>
        public object this[string name]
        {
            get
            {
                var field = GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return field.GetValue(this);
                var variable = Dictionary.Variables[name];
                return variable != null ? variable.Value : null;
            }
            set
            {
                var field = GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
                if (field != null) field.SetValue(this, ChangeType(value, field.FieldType, true));
                var variable = Dictionary.Variables[name];
                if (variable != null) variable.Value = value;
            }
        }

        /// <summary>
        /// Both methods have empty bodies in this stub, so saving and restoring a state changes
        /// nothing. In Stimulsoft they save and restore the states of the report's components under
        /// the given name.
        /// </summary>
        public virtual void SaveState(string stateName) { }

        public virtual void RestoreState(string stateName) { }

        public object CheckExcelValue(object sender, object value)
        {
            return value;
        }

        public string ToString(object sender, object value, bool allowExcelCheck)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public string ToString(object sender, object value)
        {
            return ToString(sender, value, true);
        }

        public static object ChangeType(object value, Type conversionType, bool convertNulls)
        {
            var target = Nullable.GetUnderlyingType(conversionType) ?? conversionType;
            if (value == null || value is DBNull)
            {
                if (!convertNulls || Nullable.GetUnderlyingType(conversionType) != null) return null;
                if (target == typeof(string)) return "";
                return target.IsValueType ? Activator.CreateInstance(target) : null;
            }
            if (target.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return value.ToString();
            if (target == typeof(Guid)) return new Guid(value.ToString());
            if (target.IsEnum) return Enum.ToObject(target, value);
            return Convert.ChangeType(value, target);
        }

        public void RegData(DataTable table)
        {
            registeredData[table.TableName] = table;
            if (table.DataSet != null) registeredData[table.DataSet.DataSetName + "." + table.TableName] = table;
        }

        public void RegData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables) RegData(table);
        }

        public void RegBusinessObject(string name, object value)
        {
            registeredObjects[name] = value;
        }

        /// <summary>Binds the registered data and lays out every page, then lets the report fill the texts it kept for the end.</summary>
        public void Render(bool showProgress)
        {
            // showProgress is ignored and no progress window ever appears. Stimulsoft shows one
            // while rendering when it is true.
            foreach (StiDataSource source in Dictionary.DataSources) source.Bind(FindData(source));
            foreach (StiBusinessObject businessObject in Dictionary.BusinessObjects)
            {
                object value;
                registeredObjects.TryGetValue(businessObject.Name, out value);
                businessObject.Bind(value);
            }
            StoredItems.Clear();
            BeginRender?.Invoke(this, EventArgs.Empty);
            RenderedPages = new StiRenderer(this).Run();
            foreach (StiReport subReport in SubReports)
            {
                subReport.Render(false);
                RenderedPages.AddRange(subReport.RenderedPages);
            }
            TotalPageCount = RenderedPages.Count;
            EndRender?.Invoke(this, EventArgs.Empty);
            foreach (RenderedItem item in StoredItems.ToArray())
            {
                var text = (StiSimpleText)item.Component;
                if (text.TextAtEnd != null) FillStoredTexts(text, text.TextAtEnd);
                else item.Text = (item.Text ?? "").Replace("#%#", "").Replace("{PageNumber}", (item.PageIndex + 1).ToString()).Replace("{TotalPageCount}", TotalPageCount.ToString());
            }
            StoredItems.Clear();
        }

        private object FindData(StiDataSource source)
        {
            object data;
            foreach (string name in new[] { source.NameInSource, source.Name, source.Alias })
            {
                if (string.IsNullOrEmpty(name)) continue;
                if (registeredData.TryGetValue(name, out data)) return data;
                if (registeredData.TryGetValue(name.Substring(name.LastIndexOf('.') + 1), out data)) return data;
            }
            return null;
        }

        internal void FillStoredTexts(StiSimpleText component, StiGetValue getValue)
        {
            int pageNumber = PageNumber;
            foreach (RenderedItem item in StoredItems.FindAll(i => i.Component == component))
            {
                PageNumber = item.PageIndex + 1;
                item.Text = getValue(component);
                StoredItems.Remove(item);
            }
            PageNumber = pageNumber;
        }

        internal StiDataSource FindSource(StiDataBand band)
        {
            if (!string.IsNullOrEmpty(band.DataSourceName)) return Dictionary.DataSources[band.DataSourceName];
            if (string.IsNullOrEmpty(band.BusinessObjectGuid)) return null;
            foreach (StiBusinessObject businessObject in Dictionary.BusinessObjects)
            {
                var found = businessObject.Find(band.BusinessObjectGuid);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Opens a window with the rendered pages as text.</summary>
        public void Show()
        {
            Show(null);
        }

        public void Show(IWin32Window owner)
        {
            if (RenderedPages == null) Render(false);
            // The report is shown as plain text in a read-only text box, not as drawn pages.
            // Stimulsoft opens its own viewer window with the rendered pages.
            var form = new Form { Text = ReportAlias ?? ReportName, Width = 900, Height = 700 };
            form.Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f), Text = StiExport.ToText(this)
            });
            if (owner != null) form.Show(owner); else form.Show();
        }

        /// <summary>Sends the rendered pages to the default printer.</summary>
        public void Print()
        {
            // Printing starts at once on the default printer with no dialog. Stimulsoft's Print()
            // shows the print dialog first.
            if (RenderedPages == null) Render(false);
            StiExport.Print(this);
        }

        public void ExportDocument(StiExportFormat format, string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Create)) ExportDocument(format, stream);
        }

        public void ExportDocument(StiExportFormat format, Stream stream)
        {
            if (RenderedPages == null) Render(false);
            if (format == StiExportFormat.Pdf) StiExport.ToPdf(this, stream);
            else
            {
                var bytes = System.Text.Encoding.UTF8.GetBytes(StiExport.ToText(this));
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>Points per report unit.</summary>
        internal double PointsPerUnit
        {
            get
            {
                switch (ReportUnit)
                {
                    case StiReportUnitType.Centimeters: return 72 / 2.54;
                    case StiReportUnitType.Millimeters: return 72 / 25.4;
                    case StiReportUnitType.Inches: return 72;
                    default: return 0.72;
                }
            }
        }
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV1, EngineV2 }
}
