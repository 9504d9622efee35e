// Stand-in for the Stimulsoft.Report engine: lays the bands out page by page, one data band row per record of its source.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    internal class RenderedItem
    {
        public StiComponent Component;
        public RectangleD Rect;
        public string Text;
        public Image Image;
        public int PageIndex;
    }

    internal class RenderedPage
    {
        public double Width, Height, PointsPerUnit;
        public List<RenderedItem> Items = new List<RenderedItem>();
    }

    internal class StiRenderer
    {
        private class Unit
        {
            public StiDataBand Band;
            public List<StiBand> Headers = new List<StiBand>(), Footers = new List<StiBand>();
            public List<StiGroupHeaderBand> Groups = new List<StiGroupHeaderBand>();
            public List<StiGroupFooterBand> GroupFooters = new List<StiGroupFooterBand>();
            public StiBand Static;
        }

        private readonly StiReport report;
        private readonly List<RenderedPage> pages = new List<RenderedPage>();
        private readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        private StiPage template;
        private List<Unit> units;
        private RenderedPage page;
        private int firstPage;
        private double y, bottom;

        public StiRenderer(StiReport report)
        {
            this.report = report;
            measure.PageUnit = GraphicsUnit.Point;
        }

        public List<RenderedPage> Run()
        {
            foreach (StiPage p in report.Pages)
            {
                template = p;
                firstPage = pages.Count;
                units = BuildUnits(p.Components.OfType<StiBand>().Where(b => !(b is StiPageHeaderBand || b is StiPageFooterBand || b is StiReportTitleBand || b is StiReportSummaryBand)));
                NewPage();
                foreach (var band in p.Components.OfType<StiReportTitleBand>()) Output(band);
                foreach (var unit in units.Where(u => u.Band == null || u.Band.MasterComponent == null)) RenderUnit(unit);
                foreach (var band in p.Components.OfType<StiReportSummaryBand>()) Output(band);
                PlacePageFooters();
            }
            return pages;
        }

        private static List<Unit> BuildUnits(IEnumerable<StiBand> bands)
        {
            var list = new List<Unit>();
            var pending = new List<StiBand>();
            Unit last = null;
            foreach (var band in bands)
            {
                if (band is StiHeaderBand || band is StiGroupHeaderBand) pending.Add(band);
                else if (band is StiDataBand)
                {
                    last = new Unit { Band = (StiDataBand)band };
                    last.Headers.AddRange(pending.Where(b => b is StiHeaderBand));
                    last.Groups.AddRange(pending.OfType<StiGroupHeaderBand>());
                    pending.Clear();
                    list.Add(last);
                }
                else if (band is StiGroupFooterBand && last != null) last.GroupFooters.Add((StiGroupFooterBand)band);
                else if (band is StiFooterBand && last != null) last.Footers.Add(band);
                else list.Add(new Unit { Static = band });
            }
            foreach (var band in pending) list.Add(new Unit { Static = band });
            return list;
        }

        private void RenderUnit(Unit unit)
        {
            if (unit.Static != null)
            {
                Output(unit.Static);
                return;
            }
            StiDataBand band = unit.Band;
            StiDataSource source = report.FindSource(band);
            List<object> items = source == null ? new List<object> { null } : Sorted(source, band.Sort);
            if (source != null && unit.Groups.Any(g => g.SortDirection != StiGroupSortDirection.None))
            {
                var keys = items.ToDictionary(i => i, i => { source.current = i; return unit.Groups.Select(g => g.GetGroupValue()).ToArray(); });
                var comparer = new KeysComparer(unit.Groups.Select(g => g.SortDirection == StiGroupSortDirection.Descending ? -1 : g.SortDirection == StiGroupSortDirection.None ? 0 : 1).ToArray());
                items = items.Select((item, index) => new { item, index }).OrderBy(x => keys[x.item], comparer).ThenBy(x => x.index).Select(x => x.item).ToList();
            }

            band.InvokeBeginRender();
            foreach (var header in unit.Headers)
                if (items.Count > 0 || header.PrintIfEmpty) Output(header);
            object[] current = null;
            object previous = null;
            foreach (object item in items)
            {
                if (source != null) source.current = item;
                object[] keys = unit.Groups.Select(g => g.GetGroupValue()).ToArray();
                int changed = current == null ? 0 : Enumerable.Range(0, keys.Length).Where(k => !Equals(keys[k], current[k])).DefaultIfEmpty(keys.Length).First();
                if (current != null && changed < keys.Length && source != null)
                {
                    // A group ends on its own last row.
                    source.current = previous;
                    CloseGroups(unit, changed);
                    source.current = item;
                }
                for (int k = changed; k < keys.Length; k++)
                {
                    if (unit.Groups[k].StartNewPage && current != null) NewPage();
                    unit.Groups[k].InvokeBeginRender();
                    Output(unit.Groups[k]);
                }
                current = keys;
                foreach (var group in unit.Groups) group.InvokeRendering();
                band.InvokeRendering();
                Output(band);
                foreach (var detail in units.Where(u => u.Band != null && u.Band.MasterComponent == band)) RenderUnit(detail);
                previous = item;
            }
            if (current != null) CloseGroups(unit, 0);
            foreach (var footer in unit.Footers)
                if (items.Count > 0 || footer.PrintIfEmpty) Output(footer);
            band.InvokeEndRender();
        }

        private void CloseGroups(Unit unit, int downTo)
        {
            for (int k = unit.Groups.Count - 1; k >= downTo; k--)
            {
                int footer = unit.Groups.Count - 1 - k;
                if (footer < unit.GroupFooters.Count) Output(unit.GroupFooters[footer]);
                unit.Groups[k].InvokeEndRender();
            }
        }

        private static List<object> Sorted(StiDataSource source, string[] sort)
        {
            var items = source.Rows.ToList();
            if (sort == null || sort.Length < 2) return items;
            IOrderedEnumerable<object> ordered = null;
            for (int i = 0; i + 1 < sort.Length; i += 2)
            {
                string column = sort[i + 1];
                bool descending = sort[i].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                Func<object, object> key = row => { var v = StiDataSource.ReadValue(row, column); return v is DBNull ? null : v; };
                if (ordered == null) ordered = descending ? items.OrderByDescending(key, Comparer<object>.Default) : items.OrderBy(key, Comparer<object>.Default);
                else ordered = descending ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default);
            }
            return ordered.ToList();
        }

        private class KeysComparer : IComparer<object[]>
        {
            private readonly int[] directions;
            public KeysComparer(int[] directions) { this.directions = directions; }

            public int Compare(object[] a, object[] b)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    int c = Comparer<object>.Default.Compare(a[i], b[i]) * directions[i];
                    if (c != 0) return c;
                }
                return 0;
            }
        }

        private void NewPage()
        {
            page = new RenderedPage { Width = template.PageWidth, Height = template.PageHeight, PointsPerUnit = report.PointsPerUnit };
            pages.Add(page);
            report.PageNumber = pages.Count;
            y = template.Margins.Top;
            bottom = template.PageHeight - template.Margins.Bottom - template.Components.OfType<StiPageFooterBand>().Sum(b => b.ClientRectangle.Height);
            foreach (var component in template.Components.Where(c => !(c is StiBand)))
                Place(Collect(component, 0, 0), template.Margins.Left, template.Margins.Top);
            foreach (var band in template.Components.OfType<StiPageHeaderBand>())
                if (PrintsOn(band, pages.Count - 1 - firstPage, false)) Output(band);
        }

        private void PlacePageFooters()
        {
            for (int i = firstPage; i < pages.Count; i++)
            {
                page = pages[i];
                report.PageNumber = i + 1;
                double top = template.PageHeight - template.Margins.Bottom;
                foreach (var band in template.Components.OfType<StiPageFooterBand>().Reverse())
                {
                    top -= band.ClientRectangle.Height;
                    if (PrintsOn(band, i - firstPage, i == pages.Count - 1)) Place(Collect(band, 0, 0), template.Margins.Left, top);
                }
            }
        }

        private static bool PrintsOn(StiComponent band, int index, bool last)
        {
            switch (band.PrintOn)
            {
                case StiPrintOnType.ExceptFirstPage: return index > 0;
                case StiPrintOnType.OnlyFirstPage: return index == 0;
                case StiPrintOnType.OnlyLastPage: return last;
                case StiPrintOnType.ExceptLastPage: return !last;
                default: return true;
            }
        }

        /// <summary>Prints one band at the current position, starting a new page when it does not fit.</summary>
        private void Output(StiBand band)
        {
            band.InvokeBeforePrint();
            if (!band.Enabled) return;
            var items = Collect(band, 0, 0);
            double height = items.Count == 0 ? 0 : items.Max(i => i.Rect.Bottom);
            items[0].Rect.Height = height;
            // A band that does not fit in the space left on the page is moved whole to a fresh
            // page and is never split. Stimulsoft can break a band that allows breaking across two
            // pages.
            if (y + height > bottom && page.Items.Count > 0 && y > template.Margins.Top + 0.001) NewPage();
            Place(items, template.Margins.Left, y);
            y += height;
        }

        private void Place(List<RenderedItem> items, double left, double top)
        {
            foreach (var item in items)
            {
                item.Rect.X += left;
                item.Rect.Y += top;
                item.PageIndex = pages.IndexOf(page);
                page.Items.Add(item);
            }
        }

        /// <summary>The component and what it holds, with texts and images as they print now; a text that can grow takes the height of its lines.</summary>
        private List<RenderedItem> Collect(StiComponent component, double left, double top)
        {
            var list = new List<RenderedItem>();
            var rect = component.ClientRectangle;
            var item = new RenderedItem { Component = component, Rect = new RectangleD(left + rect.X, top + rect.Y, rect.Width, rect.Height) };
            if (component is StiBand) item.Rect = new RectangleD(0, 0, rect.Width, rect.Height);
            list.Add(item);
            if (component is StiSimpleText)
            {
                var e = ((StiSimpleText)component).EvaluateText();
                item.Text = e.Value;
                if (e.StoreToPrinted) report.StoredItems.Add(item);
                var text = component as StiText;
                // Only an StiText with CanGrow is measured here, with GDI+ at its width in points.
                // It can only get taller, never shorter. Stimulsoft also shrinks texts marked
                // CanShrink.
                if (text != null && text.CanGrow && !string.IsNullOrEmpty(item.Text))
                {
                    double unit = report.PointsPerUnit;
                    var size = measure.MeasureString(item.Text, text.Font, (int)Math.Max(1, rect.Width * unit));
                    item.Rect.Height = Math.Max(rect.Height, size.Height / unit);
                }
            }
            else item.Image = component.GetPrintedImage();
            var container = component as StiContainer;
            if (container != null)
            {
                foreach (StiComponent child in container.Components)
                {
                    child.InvokeBeforePrint();
                    if (child.Enabled) list.AddRange(Collect(child, item.Rect.X, item.Rect.Y));
                }
                double height = list.Max(i => i.Rect.Bottom) - item.Rect.Y;
                if (height > item.Rect.Height) item.Rect.Height = height;
                foreach (var grown in list.Where(i => i.Component.GrowToHeight && i != item))
                    grown.Rect.Height = Math.Max(grown.Rect.Height, item.Rect.Bottom - grown.Rect.Y);
            }
            return list;
        }
    }
}
