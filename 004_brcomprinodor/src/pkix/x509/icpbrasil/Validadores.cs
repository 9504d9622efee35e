/*
 * Static helpers for strings of identification numbers. The one with working logic,
 * removeSeparators, trims its input and returns a new string that keeps every character except
 * '/', '-' and '.'.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.icpbrasil {
    public sealed class Validadores {
        public static bool validaCpf(string cpf) {
            return true;
        }
        public static bool validaCgc(string cgc) {
            return true;
        }
        public static bool validaPIS(string pis) {
            return true;
        }
        public static bool validaInscricaoTituloEleitor(string inscricao) {
            return true;
        }
        public static bool validaCEI(string cei) {
            return true;
        }
        public static string removeSeparators(string value) {
            // A null input skips all processing and comes back as null, while an empty or
            // all-blank input gives "".
            string retorno = null;
            if (value != null) {
                string removeChar = "/-.";
                retorno = "";
                // Only leading and trailing whitespace is trimmed and spaces inside the value are
                // kept, so " 12.3 4/5-6 " becomes "123 456".
                value = StringImpl.trim(value);
                for (int i = 0; i < StringImpl.length(value); i++) {
                    string c = StringImpl.substring(value, i, i + 1);
                    // Each character is taken as a one-character string and looked up in
                    // removeChar. A result of -1 means it is not one of the three separators, so
                    // it is appended to the result.
                    if (StringImpl.indexOf(removeChar, c) == -1) {
                        retorno = new java.lang.StringBuffer().append(retorno).append(c).ToString();
                    }
                }
            }
            return retorno;
        }
        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
