/*
 * Lazily yields a copy of each entity from CloneEntity, cast back to T, and passes keepKeys
 * through to it. Cloning happens during enumeration, so each new enumeration of the result clones
 * again.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Lib.Extensions
{
    public static class DetachHelper
    {
        public static IEnumerable<T> CloneAll<T>(this IEnumerable<T> detachables, bool keepKeys = false)
            where T : IEntityCloneable
        {
            foreach (T detachable in detachables)
            {
                yield return (T)detachable.CloneEntity(keepKeys);
            }
        }

    }
}
