using System;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;


namespace br.com.prinodor.pkix.cmp
{
	/// <summary>Abstract base for some predefined PKI Messages</summary>
	/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage">
	/// </seealso>
	public abstract partial class CMPInfo
	{
		/// <summary>
		/// Maps the string form of an info type OID to the CMPInfo subclass that decodes it. The
		/// map is static, so registrations are shared by every caller.
		/// </summary>
		private static readonly java.util.Map classes;
		/// <summary>
		/// Set once the default class has been registered, so later calls to registerTypes do
		/// nothing.
		/// </summary>
		private static bool registered;

        /// <summary>Returns the info type- oid</summary>
        /// <returns>type </returns>
        public abstract System.String getType();
        /// <summary>
		/// this is just like the toString() method, with the difference that
		/// this one appends once the string created, which may
		/// be configurable by subclasses.
		/// Subclasses usually append like that:
		/// 
		/// sb.append('<field name>');
		/// sb.append(this.getField() != null ? this.getField() : "null");
		/// 
		/// note that this method will always be called by the inherited
		/// toString method, with the "current" StringBuffer, and with a tab of "\t\t"
		/// </summary>
		public abstract void  valueToString(java.lang.StringBuffer sb, System.String tab);
		/// <summary> <p>This has to be called before decoding/encoding CMP Messages, so the right message type is instantiated
		/// when the CMPMessage.decode(ASN1Type) method is called.
		/// This call registers the CMPInfoTypeAndValue class
		/// used for Certificate requests and responses, and for key update.</p>
		/// </summary>
		/// <seealso cref="br.com.prinodor.pkix.cmp.CMPInfo.register(System.String, java.lang.Class)">
		/// </seealso>
		public static void  registerTypes()
		{
			// Registering the same class for the same OID again would also be accepted, so this
			// flag only saves repeated work.
			if (!registered)
			{
				register(OrigPKIMessageValueCMPInfo.OID, java.lang.Class.FromType(typeof(OrigPKIMessageValueCMPInfo)));
				registered = true;
			}
		}

		/// <summary>Builds the InfoTypeAndValue holding the type and the encoded value of this info.</summary>
		/// <returns> the InfoTypeAndValue for this info
		/// </returns>
		public virtual InfoTypeAndValue getInfoTypeAndValue()
		{
			InfoTypeAndValue info = new InfoTypeAndValue();
			info.setInfoType(getType());

			br.com.prinodor.asn1.ASN1Any value = new br.com.prinodor.asn1.ASN1Any();
			try
			{
				// Encoding failures are rethrown as CMPException, so callers of this method handle
				// only that exception type.
				value.copyContentFrom(getObject());
			}
			catch (br.com.prinodor.asn1.EncodingException ex)
			{
				throw new CMPException(ex);
			}
			info.setInfoValue(value);

			return info;
		}


		/// <summary>This method returns an instance of CMPInfo corresponding
		/// to the given InfoTypeAndValue object. If the InfoTypeAndValue had
		/// not been registered with CMPInfo.register(), this method will return
		/// null.
		/// </summary>
		/// <param name="info"> InfoTypeAndValue object that holds the object id (infoType)
		/// and data (infoValue)
		/// </param>
		/// <returns> an instance of CMPInfo corresponding to the oid, initialized
		/// with the data parsed from the value in the InfoTypeAndValue
		/// </returns>
		public static CMPInfo  getInstance(InfoTypeAndValue info)
		{
			
			// The defaults are registered first, so lookups work even when the caller never called
			// registerTypes.
			registerTypes();

			Debug.checkParam(info != null, "info cannot be null");

            // The lookup key is the OID as a string. It must match the exact string that was given
            // to register, or the method returns null.
            System.String oid = info.getInfoType().ToString();
            java.lang.Class c = (java.lang.Class)classes.get(oid);

			//create an instance of the appropriate class and decode the
			//ASN.1 data in it
			if (c == null)
				return null;
			
			CMPInfo cmpInfo;

			try
			{
				// A registered subclass needs a public no-arg constructor. If newInstance fails,
				// the error is wrapped in CMPException.
				cmpInfo = (CMPInfo) c.newInstance();
			}
			catch (java.lang.InstantiationException ex)
			{
				throw new CMPException(ex);
			}
			catch (java.lang.IllegalAccessException ex)
			{
				throw new CMPException(ex);
			}
			
			try
			{
				// The empty instance is filled from the raw info value. Decoding errors surface as
				// CMPException, and no partly decoded object is returned.
				cmpInfo.decode(info.getInfoValue());
			}
			catch (br.com.prinodor.asn1.DecodingException ex)
			{
				throw new CMPException(ex);
			}

			return cmpInfo;
		}

		/// <summary>This method registers an CMPInfo class to a generalInfo id,
		/// so that when instantiating a new CMPInfo (CMPInfo#getInstance())
		/// the right class will be used.
		/// CMPInfoTypeAndValue is registered by this class statically to be able
		/// to handle cert requests and responses and key recovery
		/// </summary>
		/// <param name="oid"> Object id (type) of this CMPInfo type, in string format
		/// </param>
		/// <param name="c"> Subclass of CMPInfo that is related to the oid
		/// </param>
		public static void  register(System.String oid, java.lang.Class c)
		{
			Debug.checkParam(oid != null, "oid cannot be null");
			Debug.checkParam(c != null, "c cannot be null");
			Debug.checkParam(java.lang.Class.FromType(typeof(CMPInfo)).isAssignableFrom(c), "c must be subclass of CMPInfo");
			// Registering the same class again for an OID changes nothing. Registering a different
			// class for an OID that is already taken is refused through Debug.checkParam, and the
			// map keeps the old class.
			java.lang.Class oldClass = (java.lang.Class)classes.get(oid);
			if (oldClass != null && !oldClass.Equals(c))
				Debug.checkParam(false, "oid " + oid + " already registered as " + oldClass.getName());
			else
                classes.put(oid, c);
		}

        /// <summary>Returns a string representation of this object, for debugging purposes.</summary>
        /// <returns>debug string</returns>
        public override System.String ToString()
		{
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			
			return sb.ToString();
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[CMPInfo\n");
			sb.append(tab + "\ttype: " + getType() + "\n");
			sb.append(tab + "\tvalue: ");
			// The value is written two tabs deeper than the block header, as the valueToString
			// contract expects.
			valueToString(sb, tab + "\t\t");
			sb.append("\n" + tab + "]");
		}
		static CMPInfo()
		{
			// The map is created before the first register call, which may come from registerTypes
			// or from user code.
			classes = new java.util.HashMap();
			registered = false;
		}
        public CMPInfo()
        {
        }
    }
}
