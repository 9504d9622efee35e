/*
 * Maps smart card ATRs, written as hex bytes separated by spaces, to the names of PKCS#11
 * libraries. The single instance fills two static maps: built-in entries first, then entries from
 * lib.cfg, so a file entry with the same ATR replaces a built-in one. Entries whose terminal name
 * contains "zyt" go to a separate map. getName consults that map only for terminals whose name
 * contains "zyt", and there it overrides the general answer. Lookup is by prefix, so a stored ATR
 * may list only the leading bytes of a card's ATR.
 */
using System;
using br.com.prinodor.j128;
using java.lang;
using org.apache.log4j;
using java.util;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.sc
{
    public class SCBinder
    {
        private void addDefaultLibs()
        {
            // All built-in entries except the last use the two-argument SCLibInfo constructor, so
            // their terminal name is the default and they land in the general map.
            this.addLib
            (
                new SCLibInfo("3B B7 94 00 81 31 FE 65 53 50 4B 32 33 90 00 D1", 
                "aetpkss1")
            );
            this.addLib
            (
                new SCLibInfo("3B A7 00 40 18 80 65 A2 08 01 01 52", "gclib")
            );
            this.addLib
            (
                new SCLibInfo("3B 7A 94 00 00 80 65 A2 01 01 01 3D 72 D6 43", 
                "gclib")
            );
            this.addLib
            (
                new SCLibInfo("3B 7D 94 00 00 80 31 80 65 B0 83 01 02 90 83 00 90 00", 
                "gclib")
            );
            this.addLib
            (
                new SCLibInfo("3B 95 18 40 FF", "slbck")
            );
            this.addLib
            (
                new SCLibInfo("3B 75 94 00 00 62 02 02", "slbck")
            );
            this.addLib
            (
                new SCLibInfo("3B 16 94 81 10 06 01", "slbck")
            );
            // Keys may mix letter case, as in the "0b" byte here; getName uppercases both the key
            // and the card's ATR before comparing.
            this.addLib
            (
                new SCLibInfo("3B 7F 18 00 00 00 31 C0 73 9E 01 0b 64 52 D9 04 00 82 90 00", 
                "OCSCryptolib_P11")
            );
            this.addLib
            (
                new SCLibInfo("3B 7D 18 00 00 00 31 80 71 8E 64 77 E3 01 00 82 90 00", 
                "OCSCryptolib_P11")
            );
            this.addLib
            (
                new SCLibInfo("3B 7B 18 00 00 00 31 C0 64 77 E3 03 00 82 90 00", 
                "OCSCryptolib_P11")
            );
            this.addLib
            (
                new SCLibInfo("3B 7F 18 00 00 00 31 C0 73 9E 01 0B 64 52 D9 05 00 82 90 00", 
                "OCSCryptolib_P11")
            );
            this.addLib
            (
                new SCLibInfo("3B FF 11 00 00 81 31 FE 4D 80 25 A0 00 00 00 56 57 44 4B 33 33 30 06 00 D0", 
                "DKCK201")
            );
            this.addLib
            (
                new SCLibInfo("3B FF 13 00 FF 81 31 FE 5D 80 25 A0 00 00 00 56 57 44 4B 33 32 30 05 00 3F", 
                "DKCK201")
            );
            this.addLib
            (
                new SCLibInfo("3B B7 11 00 81 31 FE 9F 46 54 53 50 4B 31 33 2F", 
                "ep2pk11")
            );
            this.addLib
            (
                new SCLibInfo("3B F2 98 00 FF C1 10 31 FE 55 C8 03 15", "eTpkcs11")
            );
            this.addLib
            (
                new SCLibInfo("3B 6F 00 00 80 31 E0 6B 84 20 05 02 39 55 55 55 55 55 55", 
                "pkcs11")
            );
            this.addLib
            (
                new SCLibInfo("3B FF 18 00 FF 81 31 FE 55 00 6B 02 09 02 00 01 01 01 43 4E 53 10 31 80 9F", 
                "incryptoki2")
            );
            this.addLib
            (
                new SCLibInfo("3B F4 18 00 02 C1 0A 31 FE 58 56 34 63 76 C5", 
                "cmP11")
            );
            // Same ATR as the first entry; its terminal name puts it in the separate map that is
            // consulted only for Zyt terminals.
            this.addLib
            (
                new SCLibInfo("3B B7 94 00 81 31 FE 65 53 50 4B 32 33 90 00 D1", 
                "zytpkcs11", "Net Open Zyt Usb")
            );
        }

        /// <summary>
        /// Built-ins are added before file entries, so for an ATR present in both, the file's
        /// library name is the one kept.
        /// </summary>
        private SCBinder()
        {
            this.addDefaultLibs();
            this.addFileLibs();
        }
        
        /// <summary>
        /// A missing file gives no entries, and an IOException while reading is swallowed so the
        /// built-in table still stands; other exceptions reach getInstance.
        /// </summary>
        private void addFileLibs()
        {
            FileLibProperties fileLibProperties = null;
            try
            {
                fileLibProperties = new FileLibProperties();
                SCLibInfo[] libs = fileLibProperties.getLibs();
                for (int i = 0; i < libs.Length; i++)
                {
                    this.addLib(libs[i]);
                }
            }
            catch (java.io.IOException)
            {
            }
        }

        /// <summary>
        /// SCLibInfo stores terminal names uppercase, so they are lowered before the "zyt" test.
        /// Such entries return early and never touch the general map.
        /// </summary>
        public virtual void addLib(SCLibInfo libInfo)
        {
            string terminal = libInfo.getTerminalName();
            if (terminal != null && terminal.ToLower().IndexOf("zyt", StringComparison.Ordinal) >= 0)
            {
                SCBinder.terminalBinds.put(libInfo.getAtr(), libInfo.getLibName());
                return;
            }
            if (SCBinder.binds.containsKey(new StringBuffer().append(libInfo.getAtr()).append(libInfo.getTerminalName()).ToString()))
            {
                SCBinder.binds.remove(new StringBuffer().append(libInfo.getAtr()).append(libInfo.getTerminalName()).ToString());
            }
            // The map is keyed by ATR alone: adding an ATR already present replaces its library
            // name, so the last entry added wins.
            SCBinder.binds.put(libInfo.getAtr(), libInfo.getLibName());
        }

        /// <summary>
        /// The license is checked on every call, not only when the instance is first created; the
        /// instance is built lazily and then reused.
        /// </summary>
        public static SCBinder getInstance()
        {
            License.checkJ128SmartCardLicense();
            SCBinder.cat.info("getInstance() chamado");
            if (SCBinder.instance == null)
            {
                SCBinder.instance = new SCBinder();
                SCBinder.cat.debug("Instancia criada");
            }
            return SCBinder.instance;
        }

        public virtual string getName(sbyte[] atr, string terminalName)
        {
            // Any terminal name without "zyt" becomes "default"; null throws here.
            if (terminalName.ToLower().IndexOf("zyt", StringComparison.Ordinal) < 0)
            {
                terminalName = "default";
            }
            SCBinder.cat.info("getName(byte[]) chamado");
            // toATRString yields lowercase pairs, so the ATR is uppercased to compare with
            // uppercased keys: bytes 0x3B 0x95 become "3b 95", then "3B 95".
            string text = this.toATRString(atr);
            text = text.ToUpper();
            SCBinder.cat.debug(new StringBuffer().append("ATR do cartao: ").append(text).ToString());
            java.lang.System.@out.println(new StringBuffer().append("ATR do cartao: ").append(text).ToString());
            Set set = SCBinder.binds.keySet();
            Iterator iterator = set.iterator();
            string result = null;
            while (iterator.hasNext())
            {
                string text2 = (string)iterator.next();
                string upperCase = text2.ToUpper();
                SCBinder.cat.debug
                (
                    new StringBuffer().append("ATR da Lib: ").append(upperCase).ToString()
                );
                java.lang.System.@out.println
                (
                    new StringBuffer().append("ATR da Lib: ").append(upperCase).ToString()
                );
                java.lang.System.@out.println
                (
                    new StringBuffer().append("Original Lib: ").append(text.ToUpper()).ToString()
                );
                // A card ATR matches when it starts with the stored key; for example, a card
                // reading "3B 95 18 40 FF 00" matches the key "3B 95 18 40 FF". The loop stops at
                // the first match in the hash map's iteration order, so when several keys prefix
                // the ATR, the choice rests on that order.
                if (text.ToUpper().StartsWith(upperCase, StringComparison.Ordinal))
                {
                    SCBinder.cat.debug("Obter libname");
                    result = (string)SCBinder.binds.get(text2);
                    break;
                }
            }
            // Only terminals whose name contains "zyt" reach here. A match in the terminal map
            // replaces the general result; no match leaves it as it was, which may be null.
            if (!"default".Equals(terminalName))
            {
                Iterator iterator2 = SCBinder.terminalBinds.keySet().iterator();
                while (iterator2.hasNext())
                {
                    string text3 = (string)iterator2.next();
                    if (text.StartsWith(text3.ToUpper(), StringComparison.Ordinal))
                    {
                        result = (string)SCBinder.terminalBinds.get(text3);
                        break;
                    }
                }
            }
            SCBinder.cat.debug
            (
                new StringBuffer().append("Name : ").append(result).ToString()
            );
            SCBinder.cat.info("getName(byte[]) concluido");
            return result;
        }

        /// <summary>
        /// Lists only the general map, rebuilding each entry with the default terminal name; the
        /// terminal-specific entries are not included.
        /// </summary>
        public virtual SCLibInfo[] getLibs()
        {
            int num = SCBinder.binds.size();
            SCLibInfo[] array = new SCLibInfo[num];
            Iterator iterator = SCBinder.binds.keySet().iterator();
            int num2 = 0;
            while (iterator.hasNext())
            {
                string text = (string)iterator.next();
                string libName = (string)SCBinder.binds.get(text);
                array[num2] = new SCLibInfo(text, libName);
                num2++;
            }
            return array;
        }

        /// <summary>
        /// Each byte is masked with 255 to read it as unsigned, printed in hex and padded to two
        /// digits, with single spaces between bytes: {0x3B, 0x05, -1} gives "3b 05 ff". The array
        /// needs at least one byte, since the last one is read by index.
        /// </summary>
        private string toATRString(sbyte[] atr)
        {
            StringBuffer stringBuffer = new StringBuffer();
            for (int i = 0; i < atr.Length - 1; i++)
            {
                string text = Integer.toString((int)atr[i] & 255, 16);
                if (text.Length < 2)
                {
                    stringBuffer.append("0").append(text).append(" ");
                }
                else
                {
                    stringBuffer.append(text).append(" ");
                }
            }
            // The last byte is written outside the loop so that no trailing space follows it.
            string text2 = Integer.toString((int)atr[atr.Length - 1] & 255, 16);
            if (text2.Length < 2)
            {
                stringBuffer.append("0").append(text2);
            }
            else
            {
                stringBuffer.append(text2);
            }
            return stringBuffer.ToString();
        }

        static SCBinder()
        {
            SCBinder.cat = Category.getInstance("br.com.prinodor.pkcs.pkcs11.sc");
            // Both maps are synchronized wrappers. Because they are static, every caller of
            // getInstance shares them.
            SCBinder.binds = Collections.synchronizedMap(new HashMap());
            SCBinder.terminalBinds = Collections.synchronizedMap(new HashMap());
        }
        
        
        private static readonly Category cat;
        
        private static readonly Map binds;

        private static readonly Map terminalBinds;

        private static SCBinder instance;
    }
}
