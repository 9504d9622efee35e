// Stand-in for the J# runtime (vjslib): the com.ms.vjsharp.cor attributes the converted code carries, kept as plain metadata.
using System;

namespace com.ms.vjsharp.cor
{
    /// <summary>Java modifier bits carried by JavaFlagsAttribute.</summary>
    public sealed class JavaFlags
    {
        public const int PRIVATE = 0x0002;
        public const int PROTECTED = 0x0004;
        public const int SYNCHRONIZED = 0x0020;
        private JavaFlags() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class JavaFlagsAttribute : Attribute
    {
        public readonly int flags;
        public JavaFlagsAttribute(int flags) { this.flags = flags; }
    }

    /// <summary>Checked exceptions a member declares, as "count;pkg/Cls;...".</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class JavaThrownExceptionsAttribute : Attribute
    {
        public readonly string exceptions;
        public JavaThrownExceptionsAttribute(string exceptions) { this.exceptions = exceptions; }
        /// <summary>The same list given as one "pkg/Cls;" entry per exception.</summary>
        public JavaThrownExceptionsAttribute(string[] exceptions) { this.exceptions = exceptions.Length + ";" + string.Concat(exceptions); }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class JavaInterfacesAttribute : Attribute
    {
        public readonly string interfaces;
        public JavaInterfacesAttribute(string interfaces) { this.interfaces = interfaces; }
        public JavaInterfacesAttribute(string[] interfaces) { this.interfaces = string.Concat(interfaces); }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class JavaInterfaceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class InnerAttribute : Attribute
    {
    }

    /// <summary>Names the helper structure (Outer+Cls+Helper) that carries a Java struct to native code.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class JavaStructAttribute : Attribute
    {
        public readonly string helperName;
        public JavaStructAttribute(string helperName) { this.helperName = helperName; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class PInvokeHelperNameAttribute : Attribute
    {
        public readonly string name;
        public PInvokeHelperNameAttribute(string name) { this.name = name; }
    }
}

namespace com.ms.vjsharp.cor
{
    /// <summary>Access modifiers of the original member.</summary>
    [Flags]
    public enum Modifiers
    {
        Public = 0x1,
        Private = 0x2,
        Protected = 0x4,
        Internal = 0x8,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class ModifiersAttribute : Attribute
    {
        public readonly Modifiers modifiers;
        public ModifiersAttribute(Modifiers modifiers) { this.modifiers = modifiers; }
    }
}
