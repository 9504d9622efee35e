/*
 * Reads extra ATR-to-library bindings from a properties file named lib.cfg, resolved against the
 * current working directory. Each key beginning with "atr" is paired with the key "lib." plus the
 * part after its first four characters, and a binding is kept only when both values exist. A
 * missing file leaves the list empty, while a read error propagates from the constructor. Bindings
 * come out in the properties table's key order, which is not the file order.
 */
using System;
using java.io;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.sc
{
    public class FileLibProperties
    {
        public FileLibProperties()
        {
            this.libs = new ArrayList();
            File file = new File(FileLibProperties.fileName);
            if (file.exists())
            {
                FileInputStream fileInputStream = new FileInputStream(FileLibProperties.fileName);
                Properties properties = new Properties();
                properties.load(fileInputStream);
                Enumeration enumeration = ((Hashtable)properties).keys();
                while (enumeration.hasMoreElements())
                {
                    string text = (string)enumeration.nextElement();
                    // The test is ordinal and case-sensitive, so only lowercase "atr" keys count;
                    // "lib." keys are read only through their atr partner.
                    if (text.StartsWith("atr", StringComparison.Ordinal))
                    {
                        string property = properties.getProperty(text);
                        string libKey = this.getLibKey(text);
                        string property2 = null;
                        if (libKey != null)
                        {
                            property2 = properties.getProperty(libKey);
                        }
                        if (property != null && property2 != null)
                        {
                            this.libs.add(new SCLibInfo(property, property2));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first four characters are dropped as the prefix, so "atr.card1" maps to "lib.card1".
        /// Keys of four characters or fewer, such as "atr.", give null and are skipped.
        /// </summary>
        private string getLibKey(string atrKey)
        {
            string result;
            if (atrKey.Length > 4)
            {
                result = new StringBuffer().append("lib.").append(atrKey.Substring(4)).ToString();
            }
            else
            {
                result = null;
            }
            return result;
        }
        
        /// <summary>
        /// Copies the list into a new array, so changes to the returned array do not touch the
        /// stored list.
        /// </summary>
        public virtual SCLibInfo[] getLibs()
        {
            int num = this.libs.size();
            SCLibInfo[] array = new SCLibInfo[num];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = (SCLibInfo)this.libs.get(i);
            }
            return array;
        }
        
        static FileLibProperties()
        {
            FileLibProperties.fileName = "lib.cfg";
        }
        
        private static string fileName;
        
        private ArrayList libs;
    }
}
