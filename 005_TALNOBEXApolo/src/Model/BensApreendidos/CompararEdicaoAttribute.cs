/*
 * Marker attribute with no members, placed on properties such as those in ItemTeste.
 */
using System;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class CompararEdicaoAttribute : Attribute
    {
    }
}
