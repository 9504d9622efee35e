/*
 * Holds one binding of an ATR string to a library name and a terminal name, which is stored
 * uppercase.
 */
using System;
using java.lang;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.sc
{
    public class SCLibInfo
    {
        /// <summary>
        /// Without a terminal name the entry gets "Default", kept as "DEFAULT", so SCBinder files
        /// it in its general map.
        /// </summary>
        public SCLibInfo(string atr, string name) : this(atr, name, "Default")
        {
        }

        public SCLibInfo(string atr, string name, string terminalName)
        {
            this.atr = atr;
            this.libName = name;
            // A null terminal name throws here, so getTerminalName never returns null.
            this.terminalName = terminalName.ToUpper();
        }

        public virtual string getAtr()
        {
            return this.atr;
        }

        public virtual string getLibName()
        {
            return this.libName;
        }

        public virtual string getTerminalName()
        {
            return this.terminalName;
        }


        private string atr;

        private string libName;

        private string terminalName;
    }
}
