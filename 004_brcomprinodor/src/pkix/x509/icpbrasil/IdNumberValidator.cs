/*
 * Tells whether a given identification number string is valid.
 */
namespace br.com.prinodor.pkix.x509.icpbrasil
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface IdNumberValidator
	{
		bool isIdNumberValid(System.String idNumber);
	}
}
