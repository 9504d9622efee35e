// Stand-in for Apache log4j 1.x: named categories/loggers that write to System.Diagnostics.Trace at the level set by the app setting "log4j.level" (default INFO).
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace org.apache.log4j
{
    public class Level
    {
        public static readonly Level ALL = new Level(int.MinValue, "ALL");
        public static readonly Level DEBUG = new Level(10000, "DEBUG");
        public static readonly Level INFO = new Level(20000, "INFO");
        public static readonly Level WARN = new Level(30000, "WARN");
        public static readonly Level ERROR = new Level(40000, "ERROR");
        public static readonly Level FATAL = new Level(50000, "FATAL");
        public static readonly Level OFF = new Level(int.MaxValue, "OFF");

        internal readonly int level;
        private readonly string name;

        protected Level(int level, string name) { this.level = level; this.name = name; }

        public static Level toLevel(string name, Level def)
        {
            if (name == null) return def;
            foreach (Level l in new[] { ALL, DEBUG, INFO, WARN, ERROR, FATAL, OFF })
                if (string.Equals(l.name, name.Trim(), StringComparison.OrdinalIgnoreCase)) return l;
            return def;
        }

        public bool isGreaterOrEqual(Level r) { return level >= r.level; }
        public override string ToString() { return name; }
    }

    public class Category
    {
        private static readonly Dictionary<string, Category> categories = new Dictionary<string, Category>();
        private static Level rootLevel = Level.toLevel(System.Configuration.ConfigurationManager.AppSettings["log4j.level"], Level.INFO);

        private readonly string name;
        private Level level;

        protected Category(string name) { this.name = name; }

        public static Category getInstance(string name) { return lookup(name, n => new Logger(n)); }
        public static Category getInstance(Type clazz) { return getInstance(clazz.FullName); }
        public static Category getInstance(java.lang.Class clazz) { return getInstance(clazz.getName()); }

        internal static Category lookup(string name, Func<string, Category> create)
        {
            lock (categories)
            {
                Category c;
                if (!categories.TryGetValue(name, out c)) categories[name] = c = create(name);
                return c;
            }
        }

        public string getName() { return name; }
        public void setLevel(Level l) { level = l; }
        public Level getLevel() { return level; }
        public static void setRootLevel(Level l) { rootLevel = l; }

        /// <summary>
        /// Only this category's own level or the root level counts here; log4j walks up the dotted
        /// name hierarchy to the nearest ancestor with a level set before falling back to the root.
        /// </summary>
        public Level getEffectiveLevel() { return level ?? rootLevel; }
        public bool isEnabledFor(Level l) { return l.isGreaterOrEqual(getEffectiveLevel()); }
        public bool isDebugEnabled() { return isEnabledFor(Level.DEBUG); }
        public bool isInfoEnabled() { return isEnabledFor(Level.INFO); }

        public void log(Level l, object message, Exception t)
        {
            // Output goes straight to Trace in one fixed layout; log4j instead hands the event to
            // the appenders attached to the category and its ancestors, each with its own layout.
            if (!isEnabledFor(l)) return;
            string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + " " + l + " " + name + " - " + message;
            if (t != null) text += Environment.NewLine + t;
            Trace.WriteLine(text);
        }

        public void debug(object message) { log(Level.DEBUG, message, null); }
        public void debug(object message, Exception t) { log(Level.DEBUG, message, t); }
        public void info(object message) { log(Level.INFO, message, null); }
        public void info(object message, Exception t) { log(Level.INFO, message, t); }
        public void warn(object message) { log(Level.WARN, message, null); }
        public void warn(object message, Exception t) { log(Level.WARN, message, t); }
        public void error(object message) { log(Level.ERROR, message, null); }
        public void error(object message, Exception t) { log(Level.ERROR, message, t); }
        public void fatal(object message) { log(Level.FATAL, message, null); }
        public void fatal(object message, Exception t) { log(Level.FATAL, message, t); }
    }

    public class Logger : Category
    {
        internal Logger(string name) : base(name) { }

        public static Logger getLogger(string name) { return (Logger)lookup(name, n => new Logger(n)); }
        public static Logger getLogger(Type clazz) { return getLogger(clazz.FullName); }
        public static Logger getLogger(java.lang.Class clazz) { return getLogger(clazz.getName()); }
        public static new Logger getInstance(string name) { return getLogger(name); }
        public static new Logger getInstance(Type clazz) { return getLogger(clazz); }
        public static new Logger getInstance(java.lang.Class clazz) { return getLogger(clazz); }
    }

    /// <summary>
    /// Level does not derive from this class here, unlike log4j 1.2, where Level extends Priority.
    /// </summary>
    public class Priority
    {
        protected Priority() { }

        /// <summary>The category named after the class.</summary>
        public static Category getCategory(Type clazz) { return Category.getInstance(clazz); }
    }
}
