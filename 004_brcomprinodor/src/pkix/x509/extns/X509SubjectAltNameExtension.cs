/*
 * Holds subject alternative names as an X509GeneralNameList and converts them to and from the
 * ASN.1 GeneralNames sequence. The protected constructor that takes an OID lets another extension
 * with the same value layout reuse this class. For that reason, toStringValue labels its output
 * with the runtime class name.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp;
using br.com.prinodor.pkix.x509.imp.asn1;
using Oid=br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
namespace br.com.prinodor.pkix.x509.extns
{
	public  class X509SubjectAltNameExtension:X509ExtensionObject
	{
		public static readonly System.String OID=Oid.ID_CE_SUBJECTALTNAME.ToString();
		public static System.String getDefOID()
		{
            return Oid.ID_CE_SUBJECTALTNAME.ToString();
		}


		private X509GeneralNameList names;

		
		protected internal X509SubjectAltNameExtension():base()
		{
			names = new X509GeneralNameList();
		}

		protected internal X509SubjectAltNameExtension(System.String oid, bool critical):base(oid, critical)
		{
			names = new X509GeneralNameList();
		}

		public X509SubjectAltNameExtension(bool critical):base(OID, critical)
		{
			names = new X509GeneralNameList();
		}

		public X509SubjectAltNameExtension(X509GeneralNameList names, bool critical):base(OID, critical)
		{
			this.names = names;
		}

		public virtual void  setNames(X509GeneralNameList names)
		{
			this.names = names;
		}

		public virtual X509GeneralNameList getNames()
		{
			return names;
		}

		///<throws>  X509CertificateException </throws>
		///<throws>  EncodingException </throws>
		public override sbyte[] getEncodedValue()
		{
		    // The list produces its GeneralNames form, and those bytes become the extension value.
		    return names.getGeneralNames().getBytes();
		}

		/// <throws>  DecodingException    </throws>
		/// <throws>  X509Exception     </throws>
		public override void  decodeValue(sbyte[] value)
		{
            
            // Decoding first tries a full GeneralNames sequence. If that fails, it retries the
            // bytes as a single GeneralName and wraps it in a one-element list.
            GeneralNames gn;
			try
			{
				gn = new GeneralNames();
				gn.decode(value);
			}
			catch (DecodingException de)
			{
				try
				{
					gn = new GeneralNames();
					GeneralName generalName = new GeneralName();
					generalName.decode(value);
					gn.add(generalName);
				}
				catch (DecodingException)
				{
					// When the single-name retry also fails, the first error is rethrown, because
					// it describes the expected sequence format.
					throw de;
				}
			}
			// The decoded list replaces any names held before.
			names = new X509GeneralNameList(gn);
			
		}

		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			System.String type = this.GetType().Name;
			sb.append("\n" + tab + "[" + type + ": \n");
			names.toString(sb, tab + "\t");
			sb.append(tab + "]");
		}
	}
}
