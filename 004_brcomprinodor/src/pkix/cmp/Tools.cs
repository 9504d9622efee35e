using System;

using Object = System.Object;
namespace br.com.prinodor.pkix.cmp
{
	
	public class Tools
	{
		/// <summary> Converte um certificado X509 em uma inst?ncia de X509CertificateImpl</summary>
		/// <param name="certificate">inst?ncia de java.security.cert.Certificate
		/// </param>
		/// <returns> uma inst?ncia de X509CertificateImpl, ou, caso o par?metro
		/// passado para o m?todo <code>certificate</code> j? seja uma inst?ncia
		/// da mesma, o pr?prio par?metro
		/// </returns>
		public static br.com.prinodor.pkix.x509.X509CertificateImpl convertCertificate(java.security.cert.Certificate certificate)
		{
			br.com.prinodor.debug.Debug.checkParam(certificate != null, "certificate cannot be null");
			// An argument that is already an X509CertificateImpl comes back as the same instance,
			// not a copy, so changes to the result are seen by the caller.
			if (certificate is br.com.prinodor.pkix.x509.X509CertificateImpl)
				return (br.com.prinodor.pkix.x509.X509CertificateImpl) certificate;
			try
			{
				// The certificate is rebuilt from its DER encoding, so any provider's Certificate
				// is accepted as long as getEncoded succeeds.
				return new br.com.prinodor.pkix.x509.X509CertificateImpl(certificate.getEncoded());
			}
			catch (br.com.prinodor.pkix.x509.X509Exception e)
			{
				// Parse errors and encoding errors both reach the caller as CMPException wrapping
				// the cause, so callers only need to catch one type.
				throw new CMPException(e);
			}
			catch (java.security.cert.CertificateEncodingException e)
			{
				throw new CMPException(e);
			}
		}
		
		
		/// <summary> Converte um CRL X509 em uma inst?ncia de X509CRLImpl</summary>
		/// <param name="crl">inst?ncia de java.security.cert.X509CRL
		/// </param>
		/// <returns> uma inst?ncia de X509CRLImpl, ou, caso o par?metro
		/// passado para o m?todo <code>crl</code> j? seja uma inst?ncia
		/// da mesma, o pr?prio par?metro
		/// </returns>
		public static br.com.prinodor.pkix.x509.X509CRLImpl convertCRL(java.security.cert.X509CRL crl)
		{
			br.com.prinodor.debug.Debug.checkParam(crl != null, "crl cannot be null");
			// An argument that is already an X509CRLImpl is returned as the same instance;
			// anything else is re-parsed from its encoding.
			if (crl is br.com.prinodor.pkix.x509.X509CRLImpl)
				return (br.com.prinodor.pkix.x509.X509CRLImpl) crl;
			try
			{
				return new br.com.prinodor.pkix.x509.X509CRLImpl(crl.getEncoded());
			}
			catch (br.com.prinodor.pkix.x509.X509Exception e)
			{
				// Both failure paths are wrapped in CMPException, mirroring convertCertificate.
				throw new CMPException(e);
			}
			catch (java.security.cert.CRLException e)
			{
				throw new CMPException(e);
			}
		}
		
		
		/// <summary> Converte um byte na sua representa??o written-hex
		/// 
		/// </summary>
		/// <param name="b">byte de entrada
		/// </param>
		/// <returns> o byte em representa??o hexa. Ex: input: -35(signed) ou
		/// 0xDD(unsigned), output: "dd"
		/// </returns>
		/// <seealso cref="toHex(sbyte[])">
		/// </seealso>
		public static System.String toHex(sbyte b)
		{
			// Masking with 0xFF turns the signed byte into 0..255 before formatting, so -35 gives
			// "dd" and not a sign-extended "ffffffdd".
			System.String ret = System.Convert.ToString((System.Int32) b & 0xFF, 16);
			// Convert.ToString drops leading zeros, so 0x0a would come out as "a"; padding keeps
			// every byte at exactly two digits.
			if (ret.Length == 1)
			{
				ret = '0' + ret;
			}
			return ret;
		}
		
		
		/// <summary> Converte um array de bytes na sua represen??o written-hex, que se
		/// assemelha a colchetes contendo uma substring de cada byte em
		/// nota??o hexa, e, cada byte separado por um espa?o. Exemplo: em
		/// vez de {0x11, 0xa3, 0xc2,..}, a representa??o ser? <code>[11 a3
		/// c2 ...]</code>
		/// 
		/// </summary>
		/// <param name="array">byte[] de entrada
		/// </param>
		/// <returns> representa??o written-hex do array de entrada
		/// </returns>
		/// <seealso cref="toHex(sbyte)">
		/// </seealso>
		public static System.String toHex(sbyte[] array)
		{
			br.com.prinodor.debug.Debug.checkParam(array != null, "array cannot be null");
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
			
			int size = array.Length;
			// An empty array gives "[]" with no inner space, because separators are only written
			// before the second and later bytes.
			if (size == 0)
				return "[]";
			
			// The first byte is written before the loop so a space goes between bytes and never
			// after the last one, for example [11 a3 c2].
			sb.Append(toHex(array[0]));
			for (int i = 1; i < size; i++)
			{
				sb.Append((char) ' ');
				sb.Append(toHex(array[i]));
			}
			return sb.ToString() + (char) ']';
		}
		
		
		/// <summary> Escreve uma representa??o indentada de um objeto passado como
		/// par?metro de entrada
		/// 
		/// </summary>
		/// <param name="obj">objeto que dever? ser representado indentadamente
		/// </param>
		/// <param name="sb">objeto java.lang.StringBuffer onde os dados ser?o escritos
		/// </param>
		/// <param name="tab">string que ser? colocada antes de cada linha da representa??
		/// </param>
		public static void  printIndented(System.Object obj, java.lang.StringBuffer sb, System.String tab)
		{
			br.com.prinodor.debug.Debug.checkParam(obj != null, "obj cannot be null");
			br.com.prinodor.debug.Debug.checkParam(sb != null, "sb cannot be null");
			br.com.prinodor.debug.Debug.checkParam(tab != null, "tab cannot be null");
			
			br.com.prinodor.misc.ListWriter lst = new br.com.prinodor.misc.ListWriter();
			// ListWriter splits the object's ToString text into lines; close must come before
			// getList so the last line is included.
			lst.write(obj.ToString());
			lst.close();
			
			java.util.Iterator iter = lst.getList().iterator();
			while (iter.hasNext())
			{
				// Every line, including the last, gets the tab prefix and a trailing '\n'.
				sb.append(tab + iter.next() + (char) '\n');
			}
		}
	}
}
