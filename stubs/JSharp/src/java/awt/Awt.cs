// Stand-in for the J# runtime (vjslib): the java.awt data-transfer flavour and action event types the library names (no windowing).
using System;

namespace java.awt.datatransfer
{
    public class DataFlavor
    {
        private readonly string mimeType;
        private readonly string humanPresentableName;
        private readonly java.lang.Class representationClass;

        public DataFlavor(java.lang.Class representationClass, string humanPresentableName)
            : this(representationClass, "application/x-java-serialized-object", humanPresentableName) { }

        public DataFlavor(string mimeType, string humanPresentableName) : this(null, mimeType, humanPresentableName) { }

        protected DataFlavor(java.lang.Class representationClass, string mimeType, string humanPresentableName)
        {
            this.representationClass = representationClass;
            this.mimeType = mimeType;
            this.humanPresentableName = humanPresentableName;
        }

        public virtual string getMimeType() { return mimeType; }
        public virtual string getHumanPresentableName() { return humanPresentableName; }
        public virtual java.lang.Class getRepresentationClass() { return representationClass; }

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
        public const int ACTION_PERFORMED = 1001;
        private readonly int id;
        private readonly string command;

        public ActionEvent(object source, int id, string command) : base(source) { this.id = id; this.command = command; }

        public virtual int getID() { return id; }
        public virtual string getActionCommand() { return command; }
    }
}
