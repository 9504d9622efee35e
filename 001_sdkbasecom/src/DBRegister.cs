using System;
using java.util;
using System.Runtime.InteropServices;

namespace sdk_base_com
{

    /// 
    /// This class encapsulates a database register.
    /// 
    /// Usage:
    /// This class is used to represent a database 
    /// register. Any table structure can be encapsulated. The encoded String must be 
    /// stored sent to the server, so the server can parse it and do appropriate 
    /// actions.
    /// 
    /// Format:
    /// The encoded string has the following format: field1 = value1; field2=value2 and
    /// so on.
    ///
    [GuidAttribute(DBRegister.ClassId)] 

    [ClassInterface(ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass("1eacfea7-badd-4be4-993f-10874dc28336", "6a8eba04-8b5e-4ba7-a1bb-7d2fbbda8085", "58dfd6e9-5c54-4af0-86e7-7939801cafc4")]
    public class DBRegister : DBRegister._DBRegister
    {
        public const string ClassId = "1eacfea7-badd-4be4-993f-10874dc28336";
        public const string InterfaceId = "6a8eba04-8b5e-4ba7-a1bb-7d2fbbda8085";
        public const string EventsId = "58dfd6e9-5c54-4af0-86e7-7939801cafc4";

        /// <summary>
        /// fieldList and encoded are kept separately. A repeated field name replaces its value in
        /// fieldList but still adds another entry to encoded.
        /// </summary>
        private HashMap fieldList;
        private String encoded;

        public DBRegister()
        {
            this.fieldList = new HashMap();
            // A fresh register returns an empty string from getEncoded.
            encoded = "";
            Util.checkProvider();
        }

        /// 
		/// Add a new field to register. To obtain the encoded register, call toString()
		/// method.
		///
		/// fieldName-> The name of the field. (e.g. cpf, nome_completo,
		/// valor_transacao, etc.). value -> The String representation of the field
		/// value.
		/// 
        public void addField(String fieldName, String value)
        {

            fieldList.put(fieldName, value);
            encoded += fieldName + " = " + value + "";

        }

        /// 
		/// Returns the amount of fields on the register.
        /// Returns: The amount of fields in the register.
        ///
        public int size()
        {
            return fieldList.size();
        }

        /// 
        /// Returns the array of fields names.
        /// Returns: The register field names.
        ///
        public String[] getFields()
        {
            // The array is one longer than size(), and its last slot stays null. For example, 3
            // fields give length 4.
            String[] fields = new String[fieldList.size() + 1];

            // HashMap keys come back in no fixed order, so names are not in insertion order.
            Set fieldSet = fieldList.keySet();
            java.util.Iterator it = fieldSet.iterator();
            int i = 0;
            while (it.hasNext())
            {
                String fieldName = it.next().ToString();
                fields[i++] = fieldName;
            }

            return fields;
        }

        /// 
        /// Returns the value of the field informed by parameter.
        /// Parameters:
        /// field - Field name.
        /// Returns: Value of the field informed as parameter.
        ///
        public String getValue(String field)
        {
            return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(fieldList.get(field));

        }

        /// 
        /// Returns the encoded register.
        /// Returns -> Encoded register that represents the fieldtype=value;....
        ///
        public String getEncoded()
        {
            return encoded;
        }

        [GuidAttribute("6a8eba04-8b5e-4ba7-a1bb-7d2fbbda8085"), ComVisible(true)]
        public interface _DBRegister
        {
            [DispId(1)]void addField(string fieldName, string value);
            [DispId(2)]int size();
            [DispId(3)]string[] getFields();
            [DispId(4)]string getValue(string field);
            [DispId(5)]string getEncoded();
        }
    }
}
