// Stand-in for Microsoft.InteropFormTools: the attribute that marks a WinForms form as callable from the Access (VB6/COM) host.
using System;

namespace Microsoft.InteropFormTools
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class InteropFormAttribute : Attribute
    {
    }
}
