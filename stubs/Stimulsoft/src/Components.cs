// Stand-in for Stimulsoft.Report.Components: the report's pages, bands and components, laid out and filled by StiReport.Render.
using System;
using System.Collections.Generic;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    /// <summary>
    /// Components here mostly hold settable properties, with behaviour in a few internal hooks.
    /// InvokeBeforePrint and the band Invoke methods raise their events. GetGroupValue and
    /// EvaluateText run GetValue handlers on new event arguments, which for text start out holding
    /// TextValue. GetPrintedImage gives StiImage's own image, or for StiBarCode a Code 39 bitmap of
    /// the GetBarCode value, and null for other components. Report looks first at the component's
    /// own field, then its page (skipped when the page is the component itself), then its parent.
    /// SetText keeps the delegate in TextAtEnd and hands it to the report's FillStoredTexts once a
    /// report is found.
    /// </summary>
    public delegate string StiGetValue(StiComponent sender);

    public enum StiSystemTextType { None, DataColumn, Expression, Caption, Data, Totals, SystemVariables }

    public enum StiPrintOnType { AllPages, ExceptFirstPage, ExceptLastPage, ExceptFirstAndLastPage, OnlyFirstPage, OnlyLastPage, OnlyFirstAndLastPage }

    public enum StiGroupSortDirection { Ascending, Descending, None }

    public class StiBase
    {
        public string Name { get; set; }
    }

    public class StiMargins
    {
        public double Left, Right, Top, Bottom;

        public StiMargins(double left, double right, double top, double bottom)
        {
            Left = left; Right = right; Top = top; Bottom = bottom;
        }
    }

    /// <summary>A typed list over CollectionBase, as the report code casts it.</summary>
    public class StiCollection<T> : System.Collections.CollectionBase, IEnumerable<T>
    {
        public T this[int index] { get { return (T)List[index]; } }
        public void Add(T item) { List.Add(item); }
        public void AddRange(T[] items) { foreach (T item in items) List.Add(item); }
        IEnumerator<T> IEnumerable<T>.GetEnumerator() { foreach (T item in InnerList) yield return item; }
    }

    public class StiComponentsCollection : StiCollection<StiComponent>
    {
    }

    public class StiComponent : StiBase
    {
        public RectangleD ClientRectangle { get; set; }
        public StiPage Page { get; set; }
        public StiContainer Parent { get; set; }
        private StiReport report;

        /// <summary>The report, set on the page and found from there for what it holds.</summary>
        public StiReport Report
        {
            get { return report ?? (Page != null && Page != this ? Page.Report : null) ?? (Parent != null ? Parent.Report : null); }
            set { report = value; }
        }
        public bool Enabled { get; set; } = true;
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool GrowToHeight { get; set; }
        public bool CanBreak { get; set; }
        public string ComponentStyle { get; set; }
        public string Guid { get; set; }
        public object Interaction { get; set; }
        public StiPrintOnType PrintOn { get; set; }
        public StiBorder Border { get; set; } = new StiBorder();
        public StiBrush Brush { get; set; } = new StiEmptyBrush();

        public event EventHandler BeforePrint;

        internal void InvokeBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }

        internal virtual Image GetPrintedImage() { return null; }
    }

    public class StiView : StiComponent
    {
    }

    public class StiContainer : StiComponent
    {
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();
    }

    public class StiPanel : StiContainer
    {
    }

    public class StiWatermark
    {
        public Font Font { get; set; }
        public Image Image { get; set; }
        public StiBrush TextBrush { get; set; }
    }

    public class StiPage : StiContainer
    {
        public double PageWidth { get; set; } = 21.0;
        public double PageHeight { get; set; } = 29.7;
        public StiMargins Margins { get; set; } = new StiMargins(1, 1, 1, 1);
        public StiWatermark Watermark { get; set; }
        public object ExcelSheetValue { get; set; }
        public System.Drawing.Printing.PaperKind PaperSize { get; set; }
        public bool LargeHeight { get; set; }
        public int LargeHeightFactor { get; set; } = 1;
    }

    public class StiBand : StiContainer
    {
        public bool PrintIfEmpty { get; set; }
        public bool PrintOnAllPages { get; set; }

        public event EventHandler BeginRender;
        public event EventHandler EndRender;
        public event EventHandler Rendering;

        internal void InvokeBeginRender() { BeginRender?.Invoke(this, EventArgs.Empty); }
        internal void InvokeEndRender() { EndRender?.Invoke(this, EventArgs.Empty); }
        internal void InvokeRendering() { Rendering?.Invoke(this, EventArgs.Empty); }
    }

    public class StiPageHeaderBand : StiBand { }
    public class StiPageFooterBand : StiBand { }
    public class StiReportTitleBand : StiBand { }
    public class StiReportSummaryBand : StiBand { }
    public class StiHeaderBand : StiBand { }
    public class StiFooterBand : StiBand { }
    public class StiGroupFooterBand : StiBand { }

    public class StiGroupHeaderBand : StiBand
    {
        public bool StartNewPage { get; set; }
        public bool KeepGroupTogether { get; set; }
        public StiGroupSortDirection SortDirection { get; set; }

        /// <summary>Gives the group's key for the current row; a new group starts when it changes.</summary>
        public event StiValueEventHandler GetValue;

        internal object GetGroupValue()
        {
            var e = new StiValueEventArgs();
            GetValue?.Invoke(this, e);
            return e.Value;
        }
    }

    public class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }
        public string BusinessObjectGuid { get; set; }
        public string DataRelationName { get; set; }
        public StiComponent MasterComponent { get; set; }
        /// <summary>Pairs of direction ("ASC"/"DESC") and column name.</summary>
        public string[] Sort { get; set; } = new string[0];
        public string OddStyle { get; set; }
        public string EvenStyle { get; set; }
        public bool KeepGroupTogether { get; set; }
        public bool KeepFooterTogether { get; set; }
    }

    public class StiSimpleText : StiComponent
    {
        public string TextValue { get; set; }
        public StiSystemTextType Type { get; set; }
        internal StiGetValue TextAtEnd;

        public event StiGetValueEventHandler GetValue;

        /// <summary>Replaces the text of every copy of this component printed with StoreToPrinted, and of those printed later when rendering ends.</summary>
        public void SetText(StiGetValue getValue)
        {
            TextAtEnd = getValue;
            if (Report != null) Report.FillStoredTexts(this, getValue);
        }

        internal StiGetValueEventArgs EvaluateText()
        {
            var e = new StiGetValueEventArgs();
            e.Value = TextValue;
            GetValue?.Invoke(this, e);
            return e;
        }
    }

    public class StiText : StiSimpleText
    {
        public Font Font { get; set; } = new Font("Arial", 8f);
        public StiBrush TextBrush { get; set; } = new StiSolidBrush(Color.Black);
        public StiTextOptions TextOptions { get; set; } = new StiTextOptions();
        public StiTextHorAlignment HorAlignment { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public StiFormatService TextFormat { get; set; } = new StiGeneralFormatService();
        public StiMargins Margins { get; set; } = new StiMargins(0, 0, 0, 0);
        public object Indicator { get; set; }
        public StiPenStyle LinesOfUnderline { get; set; } = StiPenStyle.None;
    }

    public class StiRichText : StiSimpleText
    {
        public Color BackColor { get; set; }
        public string DataColumn { get; set; }
        public StiMargins Margins { get; set; } = new StiMargins(0, 0, 0, 0);
    }

    public class StiImage : StiView
    {
        public Image Image { get; set; }
        internal override Image GetPrintedImage() { return Image; }
    }

    public class StiCheckBox : StiComponent
    {
    }

    public class StiLinePrimitive : StiComponent
    {
        public Color Color { get; set; } = Color.Black;
        public StiPenStyle Style { get; set; }
        public float Size { get; set; } = 1f;
    }

    public class StiHorizontalLinePrimitive : StiLinePrimitive
    {
        public StiCap StartCap { get; set; }
        public StiCap EndCap { get; set; }
    }

    public class StiVerticalLinePrimitive : StiLinePrimitive
    {
        public StiCap StartCap { get; set; }
        public StiCap EndCap { get; set; }
    }

    public class StiRectanglePrimitive : StiLinePrimitive
    {
    }

    public class StiRoundedRectanglePrimitive : StiRectanglePrimitive
    {
        public float Round { get; set; }
    }

    /// <summary>Anchor of a line or frame primitive; draws nothing itself.</summary>
    public class StiPointPrimitive : StiComponent
    {
        public string ReferenceToGuid { get; set; }
    }

    public class StiStartPointPrimitive : StiPointPrimitive { }
    public class StiEndPointPrimitive : StiPointPrimitive { }
}

namespace Stimulsoft.Report.Components.TextFormats
{
    public abstract class StiFormatService
    {
        public abstract string Format(object value);
    }

    public class StiGeneralFormatService : StiFormatService
    {
        public override string Format(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }
    }

    public class StiDateFormatService : StiFormatService
    {
        public string StringFormat { get; set; }
        public string NullDisplay { get; set; }

        public StiDateFormatService() : this("d", "") { }

        public StiDateFormatService(string stringFormat, string nullDisplay)
        {
            StringFormat = stringFormat; NullDisplay = nullDisplay;
        }

        public override string Format(object value)
        {
            if (value == null || value is DBNull) return NullDisplay;
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(StringFormat, null) : value.ToString();
        }
    }

    public class StiTimeFormatService : StiDateFormatService
    {
        public StiTimeFormatService() : this("t") { }
        public StiTimeFormatService(string stringFormat) : base(stringFormat, "") { }
    }
}

namespace Stimulsoft.Report.BarCodes
{
    using Stimulsoft.Report.Components;

    /// <summary>Prints the code given by GetBarCode as a Code 39 bar image drawn with System.Drawing.</summary>
    public class StiBarCode : StiComponent
    {
        public event StiValueEventHandler GetBarCode;

        internal override Image GetPrintedImage()
        {
            var e = new StiValueEventArgs();
            GetBarCode?.Invoke(this, e);
            return e.Value == null ? null : Code39.Draw(e.Value.ToString());
        }
    }

    internal static class Code39
    {
        private const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";
        // Nine elements per character (bar, space, bar, ...), 1 = wide.
        private static readonly string[] Patterns = {
            "000110100","100100001","001100001","101100000","000110001","100110000","001110000","000100101","100100100","001100100",
            "100001001","001001001","101001000","000011001","100011000","001011000","000001101","100001100","001001100","000011100",
            "100000011","001000011","101000010","000010011","100010010","001010010","000000111","100000110","001000110","000010110",
            "110000001","011000001","111000000","010010001","110010000","011010000","010000101","110000100","011000100","010101000",
            "010100010","010001010","000101010","010010100" };

        public static Image Draw(string code)
        {
            string text = "*" + code.ToUpperInvariant().Replace("*", "") + "*";
            var widths = new List<int>();
            foreach (char c in text)
            {
                int i = Chars.IndexOf(c);
                if (i < 0) continue;
                foreach (char p in Patterns[i]) widths.Add(p == '1' ? 3 : 1);
                widths.Add(1);
            }
            int total = 0;
            foreach (int w in widths) total += w;
            var bitmap = new Bitmap(Math.Max(total, 1) * 2, 60);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                int x = 0;
                for (int i = 0; i < widths.Count; i++)
                {
                    if (i % 2 == 0) g.FillRectangle(Brushes.Black, x * 2, 0, widths[i] * 2, 60);
                    x += widths[i];
                }
            }
            return bitmap;
        }
    }
}
