/*
 * Reads the ICP Brasil OtherName entries from a certificate's subject alternative name extension
 * and wraps them in a PersonInformations or LegalPersonInformation object, depending on which
 * OtherNames are present. getICPBrasilInformations does the lookup and returns null when neither
 * kind applies. registerOtherNames calls register on the seven OtherName classes whose types the
 * lookup casts its results to.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;
using br.com.prinodor.pkix.x509.imp;
using br.com.prinodor.pkix.x509.icpbrasil;

namespace br.com.prinodor.sdk.certificate
{
	/// <summary>
	/// Abstract base for the two kinds of holder data. getICPBrasilInformations picks which
	/// subclass to build from the OtherNames it finds.
	/// </summary>
	public abstract class ICPBrasilInformations 
	{
		/// <summary>Builds informations from an ICP Brasil certificate</summary>
		/// <param name="cert">ICP Brasil certificate</param>
		/// <returns>ICP Brasil's informations object or null if cert isn't a valid ICP Brasil certificate</returns>
		public static ICPBrasilInformations getICPBrasilInformations(X509CertificateImpl cert)
        {
			// A null certificate gives null instead of an exception. So does a certificate with no
			// subject alternative name extension or no name list.
			if (cert == null)
				return null;
            // infos stays null unless one of the two branches below builds an object. A
            // certificate whose names hold neither the 2.16.76.1.3.1 nor the 2.16.76.1.3.4
            // OtherName therefore also yields null.
            ICPBrasilInformations infos = null;
			X509SubjectAltNameExtension ext;

			ext = (X509SubjectAltNameExtension)cert.getExtensions().getExtension(X509SubjectAltNameExtension.OID);
            if (ext != null)
            {
                X509GeneralNameList names = ext.getNames();
                if (names != null)
                {
                    ICPBrasil_2_16_76_1_3_1_OtherName dadosPessoais;
                    ICPBrasil_2_16_76_1_3_6_OtherName inss;
                    ICPBrasil_2_16_76_1_3_5_OtherName tituloEleitor;

                    // The 2.16.76.1.3.1 OtherName selects the person case and is checked first. A
                    // certificate carrying both it and 2.16.76.1.3.4 is therefore treated as a
                    // person. For each OID only the first match is used, and any further matches
                    // are ignored.
                    X509GeneralName[] array = names.get(new X509GeneralNameListQuery.OTHER_NAME_OID("2.16.76.1.3.1"));
                    if (array != null && array.Length > 0)
                    {
                        // If the entry found under this OID is not an
                        // ICPBrasil_2_16_76_1_3_1_OtherName, this cast throws
                        // InvalidCastException.
                        dadosPessoais = (ICPBrasil_2_16_76_1_3_1_OtherName)array[0];
                        array = names.get(new X509GeneralNameListQuery.OTHER_NAME_OID("2.16.76.1.3.6"));
                        // The 2.16.76.1.3.6 and 2.16.76.1.3.5 OtherNames are optional and are
                        // passed to the constructor as null when absent.
                        inss = array != null && array.Length > 0 ? (ICPBrasil_2_16_76_1_3_6_OtherName)array[0] : null;
                        array = names.get(new X509GeneralNameListQuery.OTHER_NAME_OID("2.16.76.1.3.5"));
                        tituloEleitor = array != null && array.Length > 0 ? (ICPBrasil_2_16_76_1_3_5_OtherName)array[0] : null;
                        infos = new PersonInformations(dadosPessoais, inss, tituloEleitor);
                    }
                    else
                    {
                        ICPBrasil_2_16_76_1_3_3_OtherName cnpj;
                        ICPBrasil_2_16_76_1_3_2_OtherName nomeResponsavel;
                        ICPBrasil_2_16_76_1_3_4_OtherName dadosResponsavel;
                        ICPBrasil_2_16_76_1_3_7_OtherName inssPJ;

                        // In the legal person case only the 2.16.76.1.3.4 OtherName is required.
                        // The 2.16.76.1.3.2, 2.16.76.1.3.3 and 2.16.76.1.3.7 entries are each
                        // passed as null when missing.
                        array = names.get(new X509GeneralNameListQuery.OTHER_NAME_OID("2.16.76.1.3.4"));
                        if (array != null && array.Length > 0)
                        {
                            dadosResponsavel = (ICPBrasil_2_16_76_1_3_4_OtherName)array[0];
                            array = names.get(new X509GeneralNameListQuery.OTHER_NAME_OID("2.16.76.1.3.2"));
                            nomeResponsavel = array != null && array.Length > 0 ? (ICPBrasil_2_16_76_1_3_2_OtherName)array[0] : null;
                            array = names.get(new X509GeneralNameListQuery.OTHER_NAME_OID("2.16.76.1.3.3"));
                            cnpj = array != null && array.Length > 0 ? (ICPBrasil_2_16_76_1_3_3_OtherName)array[0] : null;
                            array = names.get(new X509GeneralNameListQuery.OTHER_NAME_OID("2.16.76.1.3.7"));
                            inssPJ = array != null && array.Length > 0 ? (ICPBrasil_2_16_76_1_3_7_OtherName)array[0] : null;
                            infos = new LegalPersonInformation(dadosResponsavel, nomeResponsavel, cnpj, inssPJ);
                        }
                    }
                }
            }
			return infos;
		}
		/// <summary>Register all ICP Brasil OtherNames</summary>
		public static void registerOtherNames()
		{
			// Calls register on each of the seven OtherName classes, 2.16.76.1.3.1 through
			// 2.16.76.1.3.7, including those that getICPBrasilInformations casts its lookups to.
			ICPBrasil_2_16_76_1_3_1_OtherName.register();
			ICPBrasil_2_16_76_1_3_2_OtherName.register();
			ICPBrasil_2_16_76_1_3_3_OtherName.register();
			ICPBrasil_2_16_76_1_3_4_OtherName.register();
			ICPBrasil_2_16_76_1_3_5_OtherName.register();
			ICPBrasil_2_16_76_1_3_6_OtherName.register();
			ICPBrasil_2_16_76_1_3_7_OtherName.register();
		}

		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
	
}
