// Stand-in for Stimulsoft.Report.Events: the arguments of the GetValue events a report's code answers.
using System;

namespace Stimulsoft.Report.Events
{
    public class StiGetValueEventArgs : EventArgs
    {
        public string Value { get; set; }
        /// <summary>Keep the printed copy so that SetText can fill it in when rendering ends.</summary>
        public bool StoreToPrinted { get; set; }
    }

    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);

    public class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);
}

namespace Stimulsoft.Report.Print
{
    /// <summary>Printer choice of the report: the default printer.</summary>
    public class StiPrinterSettings
    {
    }
}
