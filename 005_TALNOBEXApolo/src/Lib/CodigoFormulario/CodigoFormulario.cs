/*
 * Wraps an int form code and converts implicitly to and from int, so either can be passed where
 * the other is expected.
 */
namespace TALNOBEX.Apolo.Lib.CodigoFormulario
{
    public class CodigoFormulario
    {
        public int Value { get; set; }

        /// <summary>
        /// A null CodigoFormulario throws NullReferenceException here rather than converting to
        /// zero.
        /// </summary>
        public static implicit operator int(CodigoFormulario codigo)
        {
            return codigo.Value;
        }

        public static implicit operator CodigoFormulario(int inteiro)
        {
            return new CodigoFormulario() { Value = inteiro };
        }
    }
}
