using System;
using PKIXX509Name = br.com.prinodor.pkix.x509.exp.asn1.Name;
using RDNSequence = br.com.prinodor.pkix.x509.exp.asn1.RDNSequence;
namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// Implementa a extensao Issuing Eistribution Point (introduzida em IETF RFC
	/// 3280)e codifica a mesma.</summary>    
	public class X509IssuingDistributionPointExtension:X509ExtensionObject
	{
		/// <summary>
		/// OID padrao da extensao Issuing Eistribution Point
		/// </summary>
		public static readonly String OID;
		
		// Reason Flags getter(s)

		private br.com.prinodor.pkix.x509.imp.X509ReasonFlags reasonFlags;
		// Distribution Point getter(s)

		private X509Principal nameRelativeToCRLIssuer;
		/// <summary>
		/// Holds either a full name or a relative name, never both: each setter clears the other
		/// field.
		/// </summary>
		private br.com.prinodor.pkix.x509.imp.X509GeneralNameList fullName;
		
		// Boolean getter(s)

		private System.Boolean indirectCRL;
		/// <summary>
		/// These flags default to false, so any flag never set is encoded as false.
		/// </summary>
		private System.Boolean onlyContainsAttributeCerts;
		private System.Boolean onlyContainsUserCerts;
		private System.Boolean onlyContainsCACerts;
		///<summary>
		/// Retorna o OID padrao de Issuing Eistribution Point
		///</summary>
		public static String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_ISSUINGDISTRIBUTIONPOINT.ToString();
		}
		
		/// <summary>
		/// Constroi uma extensao Issuing Eistribution Point vazia
		/// </summary>
		public X509IssuingDistributionPointExtension()
		{
		}
		
		/// <summary>
		/// Constroi a extensao Issuing Eistribution Point
		/// </summary>
		/// <param name="critical">se eh extensao critica
		/// </param>
		public X509IssuingDistributionPointExtension(bool critical):base(OID, critical)
		{
		}
		
		/// <summary>
		/// Seta o atributo reason flags
		/// </summary>
		public virtual void  setReasonFlags(br.com.prinodor.pkix.x509.imp.X509ReasonFlags reasonFlags)
		{
			this.reasonFlags = reasonFlags;
		}
		
		/// <summary>
		/// Retorna o atributo reason flags
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.imp.X509ReasonFlags getReasonFlags()
		{
			return reasonFlags;
		}
		
		/// <summary>
		/// Seta o atributo fullName
		/// </summary>
		public virtual void  setFullDistributionPointName(br.com.prinodor.pkix.x509.imp.X509GeneralNameList fullName)
		{
			// Clearing the relative name keeps the distribution point name a single choice.
			this.fullName = fullName;
			this.nameRelativeToCRLIssuer = null;
		}
		
		/// <summary>
		/// Retorna o atributo fullname
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.imp.X509GeneralNameList getFullDistributionPointName()
		{
			return fullName;
		}
		
		/// <summary>
		/// Seta o atributo relativeName
		/// </summary>
		public virtual void  setRelativeDistributionPointName(X509Principal relativeName)
		{
			this.nameRelativeToCRLIssuer = relativeName;
			this.fullName = null;
		}

		/// <summary>
		/// Retorna o atributo relativeName
		/// </summary>
		public virtual X509Principal getRelativeDistributionPointName()
		{
			return nameRelativeToCRLIssuer;
		}
		
		/// <summary>
		/// Seta o atributo onlyContainsUserCerts.
		/// </summary>
		public virtual void  setOnlyContainsUserCerts(bool onlyContainsUserCerts)
		{
			this.onlyContainsUserCerts = onlyContainsUserCerts;
		}
		
		/// <summary>
		/// Retorna o atributo onlyContainsUserCerts
		/// </summary>
		public virtual bool getOnlyContainsUserCerts()
		{
			return onlyContainsUserCerts;
		}
		
		/// <summary>
		/// Seta o atributo onlyContainsCACerts
		/// </summary>
		public virtual void  setOnlyContainsCACerts(bool onlyContainsCACerts)
		{
			this.onlyContainsCACerts = onlyContainsCACerts;
		}
		
		/// <summary>
		/// Retorna o atributo onlyContainsCACerts
		/// </summary>
		public virtual bool getOnlyContainsCACerts()
		{
			return onlyContainsCACerts;
		}
		
		/// <summary>
		/// Seta o atributo indirectCRL
		/// </summary>
		public virtual void  setIndirectCRL(bool indirectCRL)
		{
			this.indirectCRL = indirectCRL;
		}
		
		/// <summary>
		/// Retorna o atributo indirectCRL
		/// </summary>
		public virtual bool getIndirectCRL()
		{
			return indirectCRL;
		}
		
		/// <summary>
		/// Seta o atributo onlyContainsAttributeCerts
		/// </summary>
		public virtual void  setOnlyContainsAttributeCerts(bool onlyContainsAttributeCerts)
		{
			this.onlyContainsAttributeCerts = onlyContainsAttributeCerts;
		}
		
		/// <summary>
		/// Retorna o atributo onlyContainsAttributeCerts
		/// </summary>
		public virtual bool getOnlyContainsAttributeCerts()
		{
			return onlyContainsAttributeCerts;
		}
		
	    /// <summary>
	    /// Retorna a representacao ASN.1 (formato DER) desta extensao.
	    /// </summary>
	    /// <returns>Bytes ASN.1 desta extensao</returns>
	    public override sbyte[] getEncodedValue()
		{
			br.com.prinodor.pkix.x509.imp.asn1.IssuingDistributionPoint asn1 = new br.com.prinodor.pkix.x509.imp.asn1.IssuingDistributionPoint();
			asn1.setIndirectCRL(indirectCRL);
			asn1.setOnlyContainsAttributeCerts(onlyContainsAttributeCerts);
			asn1.setOnlyContainsUserCerts(onlyContainsUserCerts);
			asn1.setOnlyContainsCACerts(onlyContainsCACerts);
			// The distribution point is left out when neither name form is set.
			br.com.prinodor.pkix.x509.imp.asn1.DistributionPointName dpn = getDistributionPointName();
			if (dpn != null)
				asn1.setDistributionPoint(dpn);
			// onlySomeReasons is written only when reason flags were given.
			if (reasonFlags != null)
				asn1.setOnlySomeReasons(reasonFlags.getReasonFlags());
			return asn1.getBytes();
		}
		
		/// <summary>
		/// Decodifica Issuing Distribution Point a partir dos dados recebidos
		/// </summary>
		/// <param name="value">dados da extensao</param>
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.IssuingDistributionPoint asn1 = new br.com.prinodor.pkix.x509.imp.asn1.IssuingDistributionPoint();
			asn1.decode(value);
			// Decoding sets one name form but does not clear the other, so decode into a fresh
			// instance to keep the two exclusive.
			if (asn1.hasDistributionPoint())
				decodeDPN(asn1.getDistributionPoint());
			if (asn1.hasOnlySomeReasons())
				reasonFlags = new br.com.prinodor.pkix.x509.imp.X509ReasonFlags(asn1.getOnlySomeReasons());
			// All four flags are always read from the decoded structure, overwriting earlier
			// values.
			indirectCRL = asn1.getIndirectCRL().getValue();
			onlyContainsAttributeCerts = asn1.getOnlyContainsAttributeCerts().getValue();
			onlyContainsUserCerts = asn1.getOnlyContainsUserCerts().getValue();
			onlyContainsCACerts = asn1.getOnlyContainsCACerts().getValue();
		}
		
		/// <summary>
		/// Representacao textual da extensao
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append("\n" + tab + "[IssuingDistributionPoint\n");
			// Full name is printed in preference to the relative name when both somehow exist.
			if (fullName != null || nameRelativeToCRLIssuer != null)
			{
				sb.append(tab + "\tdistributionPoint:\n");
				if (fullName != null)
					sb.append(tab + "\t\tFullName: " + fullName + "\n");
				else
					sb.append(tab + "\t\tnameRelativeToCRLIssuer: " + nameRelativeToCRLIssuer + "\n");
			}
			if (reasonFlags != null)
				sb.append(tab + "\tonly some reasons: " + reasonFlags);
			sb.append(tab + "\tindirectCRL:").append(indirectCRL).append("\n");
			sb.append(tab + "\tonlyContainsAttributeCerts:").append(onlyContainsAttributeCerts).append("\n");
			sb.append(tab + "\tonlyContainsUserCerts:").append(onlyContainsUserCerts).append("\n");
			sb.append(tab + "\tonlyContainsCACerts:").append(onlyContainsCACerts).append("\n");
			sb.append(tab + "]");
		}
		
		/// <summary>
		/// Returns null when no name form is set, which the encoder treats as an absent
		/// distribution point.
		/// </summary>
		private br.com.prinodor.pkix.x509.imp.asn1.DistributionPointName getDistributionPointName()
		{
			br.com.prinodor.pkix.x509.imp.asn1.DistributionPointName result = null;
			if (fullName != null || nameRelativeToCRLIssuer != null)
			{
				br.com.prinodor.pkix.x509.imp.asn1.DistributionPointName realname = new br.com.prinodor.pkix.x509.imp.asn1.DistributionPointName();
				if (fullName != null)
					realname.setFullName(fullName.getGeneralNames());
				else
					realname.setNameRelativeToCRLIssuer(nameRelativeToCRLIssuer.getX509Name().getRdnSequence().get(0));
				result = realname;
			}
			return result;
		}
		
		private void  decodeDPN(br.com.prinodor.pkix.x509.imp.asn1.DistributionPointName dpn)
		{
			if (dpn.isFullName())
				this.fullName = new br.com.prinodor.pkix.x509.imp.X509GeneralNameList(dpn.getFullName());
			else
			{
				// The single decoded RDN is wrapped into a one-element sequence, matching the
				// single RDN written at encode time.
				PKIXX509Name name = new PKIXX509Name();
				RDNSequence seq = new RDNSequence();
				seq.add(dpn.getNameRelativeToCRLIssuer());
				name.setRdnSequence(seq);
				this.nameRelativeToCRLIssuer = new X509Principal(name);
			}
		}
	}
}
