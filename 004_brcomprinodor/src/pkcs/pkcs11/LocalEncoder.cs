using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary> Funcoes para leitura e escrita dos tipos da biblioteca PKCS#11
	/// 
	/// </summary>
	[JavaInterface()]
	public interface LocalEncoder
	{
		/// <summary> Converte um Long no tipo CK_ULONG.
		/// 
		/// </summary>
		/// <param name="value">long
		/// 
		/// </param>
		/// <returns> array de 8 bytes --> CK_ULONG.
		/// 
		/// </returns>
		sbyte[] encodeULong(long value);
		
		/// <summary> Converte um CK_ULONG numa representacao para Java (Long).
		/// 
		/// </summary>
		/// <param name="value">array de 8 bytes
		/// 
		/// </param>
		/// <returns> Long
		/// 
		/// </returns>
		long decodeULong(sbyte[] value);

		/// <summary> Converte a variavel booleanba CK_BBOL.
		/// 
		/// </summary>
		/// <param name="value">boolean
		/// 
		/// </param>
		/// <returns> array de bytes -> CK_BBOL.
		/// 
		/// </returns>
		sbyte[] encodeBool(bool value);
		
		/// <summary> Converte uma variavel booleana vinda do PKCS#11.
		/// 
		/// </summary>
		/// <param name="value">array de bytes
		/// 
		/// </param>
		/// <returns> boolean
		/// 
		/// </returns>
		bool decodeBool(sbyte[] value);
		
		/// <summary>
		/// Day, month and year are passed as separate strings.
		/// </summary>
		sbyte[] encodeDate(System.String day, System.String month, System.String year);
		
		/// <summary>
		/// Returns the date parts as strings.
		/// </summary>
		System.String[] decodeDate(sbyte[] value);
	} //interface LocalEncoder
} //namespace br.com.prinodor.pkcs.pkcs11
