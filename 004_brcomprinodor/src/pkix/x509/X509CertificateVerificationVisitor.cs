/*
 * Checks decoded X.509 certificate structures as the inherited visitor walks them, throwing
 * VisitorException when a rule fails. The TBSCertificate visit requires both an issuer identity
 * and a subject identity. The extensions visit requires a subject key identifier whenever basic
 * constraints are present. The static equals compares two distinguished names attribute by
 * attribute, ignoring letter case and surrounding whitespace in their values.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.j128;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.x509
{
	public class X509CertificateVerificationVisitor : PKIX1Explicit88AbstractVisitor
	{
		public X509CertificateVerificationVisitor()
		{
			License.checkJ128X509License();
		}
		/// <exception cref="VisitorException">VisitorException</exception>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void visit(TBSCertificate tbsCert)
		{
			// The inherited visit runs before the checks below, so any VisitorException it raises
			// takes precedence over them.
			base.visit(tbsCert);
			// Either the name or its unique identifier satisfies each rule; the check fails only
			// when both are null.
			if (tbsCert.getIssuer() == null && tbsCert.getIssuerUniqueID() == null)
				throw new VisitorException("Issuer ou IssuerUniqueIdentifier nao encontrado");
			if (tbsCert.getSubject() == null && tbsCert.getSubjectUniqueID() == null)
				throw new VisitorException("Subject ou SubjectUniqueIdentifier nao encontrado");
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void visit(br.com.prinodor.pkix.x509.exp.asn1.Extensions extensions)
		{
			// Flags are set while scanning every extension, and the rule is tested once after the
			// loop, so the order of extensions does not matter.
			int qtyElems = ((ASN1SequenceOf)extensions).size();
			bool constraintDefined = false;
			bool subjectKeyIdentifier = false;
			for (int i = 0; i < qtyElems; i++)
			{
				br.com.prinodor.pkix.x509.exp.asn1.Extension ext = extensions.get(i);
				if (ext.getExtnID().Equals(PKIX1Implicit88Constants.ID_CE_BASICCONSTRAINTS))
				{
					// decode extension value			
					br.com.prinodor.pkix.x509.imp.asn1.BasicConstraints basicConstraints = new br.com.prinodor.pkix.x509.imp.asn1.BasicConstraints();
					try
					{
						// Decoding only proves that the value parses as BasicConstraints; the
						// decoded fields are never inspected, and a malformed value aborts the
						// visit.
						basicConstraints.decode(ext.getExtnValue().getByteArray());
					}
					catch (DecodingException ex)
					{
						throw new VisitorException("Erro ao decodificar extensao", ex);
					}
					constraintDefined = true;
				}
				else if (ext.getExtnID().Equals(PKIX1Implicit88Constants.ID_CE_SUBJECTKEYIDENTIFIER))
				{
					subjectKeyIdentifier = true;
				}
			}//for
			if (constraintDefined && !subjectKeyIdentifier)
				throw new VisitorException("Deve existir a extensao SubjectKeyIdentifier");
		}
		/// <exception cref="VisitorException">VisitorException</exception>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public static bool equals(Name name1, Name name2)
		{
			RDNSequence rdns1 = name1.getRdnSequence();
			RDNSequence rdns2 = name2.getRdnSequence();
			// ambos devem ter o mesmo numero de RelativeDistinguishedName
			if (((ASN1SequenceOf)rdns1).size() != ((ASN1SequenceOf)rdns2).size())
				return false;
			for (int i = 0; i < ((ASN1SequenceOf)rdns1).size(); i++)
			{
				RelativeDistinguishedName rdn1 = rdns1.get(i);
				RelativeDistinguishedName rdn2 = rdns2.get(i);
				// ambos devem ter o mesmo numero de AttributeTypeAndValue
				if (((ASN1SetOf)rdn1).size() != ((ASN1SetOf)rdn2).size())
					return false;
				for (int j = 0; j < ((ASN1SetOf)rdn1).size(); j++)
				{
					AttributeTypeAndValue atv1 = rdn1.get(j);
					AttributeTypeAndValue atv2 = rdn2.get(j);
					// ambos devem ter o mesmo OID
					if (!((ASN1ObjectIdentifier)atv1.getType()).Equals(atv2.getType()))
						return false;
					// decode dos valores
					DirectoryString ds1 = new DirectoryString();
					try
					{
						((ASN1Any)atv1.getValue()).copyContent(ds1);
					}
					catch (DecodingException ex)
					{
						throw new VisitorException("Erro ao decodificar attribute value A num=" + j + " de ext=" + i, ex);
					}

					DirectoryString ds2 = new DirectoryString();
					try
					{
						((ASN1Any)atv2.getValue()).copyContent(ds2);
					}
					catch (DecodingException ex)
					{
						throw new VisitorException("Erro ao decodificar attribute value B num=" + j + " de ext=" + i, ex);
					}
					//conteudo dos valores
					string value1 = ((ASN1GenericString)((ASN1Choice)ds1).get_Object()).getText();
					string value2 = ((ASN1GenericString)((ASN1Choice)ds2).get_Object()).getText();
					// nao diferencia caixa alta/baixa, e ignora dif. de espacos em branco do inicio ao fim da String
					value1 = StringImpl.trim(StringImpl.toLowerCase(value1));
					value2 = StringImpl.trim(StringImpl.toLowerCase(value2));
					if (!StringImpl.equals(value1, (object)value2))
						return false;
				}//j
			}//i
			return true;
		}
	}
}
