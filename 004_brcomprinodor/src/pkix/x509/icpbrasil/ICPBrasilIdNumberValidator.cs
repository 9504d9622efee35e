/*
 * Checks an identification number by passing it to Validadores.validaCpf and returning that
 * result.
 */
using br.com.prinodor.pkix.x509.icpbrasil;
namespace br.com.prinodor.pkix.x509.icpbrasil
{
	
	public  sealed class ICPBrasilIdNumberValidator:IdNumberValidator
	{
		public bool isIdNumberValid(System.String idNumber)
		{
			bool valido = false;
			valido = Validadores.validaCpf(idNumber);
			return valido;
		}
	}
}
