// Stand-in for the J# runtime (vjslib): the java.awt data-transfer flavour and action event types the library names (no windowing).
using System;

namespace java.awt.datatransfer
{
    public class DataFlavor
    {
        private readonly string mimeType;
        private readonly java.lang.Class representationClass;

        protected DataFlavor(java.lang.Class representationClass, string mimeType, string humanPresentableName)
        {
            this.representationClass = representationClass;
            this.mimeType = mimeType;
        }

        public virtual bool equals(DataFlavor that)
        {
            return that != null && string.Equals(baseType(mimeType), baseType(that.mimeType), StringComparison.OrdinalIgnoreCase)
                && representationClass == that.representationClass;
        }

        private static string baseType(string mime) { int i = mime.IndexOf(';'); return (i < 0 ? mime : mime.Substring(0, i)).Trim(); }

        public override bool Equals(object o) { return equals(o as DataFlavor); }
        public override int GetHashCode() { return baseType(mimeType).ToLowerInvariant().GetHashCode(); }
    }
}

namespace java.awt.@event
{
    public interface ActionListener : java.util.EventListener
    {
        void actionPerformed(ActionEvent e);
    }

    public class ActionEvent : java.util.EventObject
    {
        /// <summary>
        /// This stub drops id and command, unlike Java, whose ActionEvent keeps them for getID and
        /// getActionCommand.
        /// </summary>
        public ActionEvent(object source, int id, string command) : base(source) { }
    }
}
