/*
 * Both methods read the T attribute on one enum member. They list the enum type's public static
 * fields, which are its named members, find the field whose value equals the argument, and return
 * the first T found on it. Each failed step throws a plain Exception instead of returning null.
 */
#region

using System;
using System.Linq;
using System.Reflection;

#endregion

namespace TALNOBEX.SGPI.Model.Helpers
{
    public static class EnumCustomAttibuteHelper
    {
        public static T GetAttribute<T, EnumType>(EnumType enumMensagemTipo)
        {
            FieldInfo[] fieldInfoArray =
                typeof (EnumType).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.GetField);

            if (fieldInfoArray == null || fieldInfoArray.Length == 0)
            {
                throw new Exception("Não existe nenhum item no Enum");
            }

            // A value with no named member, such as a cast 99 or a combination of flags, matches
            // no field and ends in the exception below.
            FieldInfo fieldInfo =
                fieldInfoArray.FirstOrDefault(x => ((EnumType) x.GetValue(null)).Equals(enumMensagemTipo));
            if (fieldInfo == null)
            {
                throw new Exception("O enum indicado não existe");
            }

            // If T is applied more than once to the member, only the first one found is returned.
            var responseTmp = (T) fieldInfo.GetCustomAttributes(typeof (T), true).FirstOrDefault();
            if (responseTmp == null)
            {
                throw new Exception("O enum desejado não esta decorado com o customAttribute");
            }
            return responseTmp;
        }

        /// <summary>
        /// The enum type comes from the runtime value, so callers holding only an Enum need no type
        /// argument for it.
        /// </summary>
        public static T GetAttribute<T>(this Enum enumerator)
        {
            FieldInfo[] fieldInfoArray = enumerator.GetType().GetFields(BindingFlags.Static | BindingFlags.Public |
                                                                        BindingFlags.GetField);

            if (fieldInfoArray == null || fieldInfoArray.Length == 0)
            {
                throw new Exception("Não existe nenhum item no Enum");
            }

            FieldInfo fieldInfo = fieldInfoArray.FirstOrDefault(x => x.GetValue(null).Equals(enumerator));
            if (fieldInfo == null)
            {
                throw new Exception("O enum indicado não existe");
            }

            var responseTmp = (T) fieldInfo.GetCustomAttributes(typeof (T), true).FirstOrDefault();
            if (responseTmp == null)
            {
                throw new Exception("O enum desejado não esta decorado com o customAttribute");
            }
            return responseTmp;
        }
    }
}
