/*
 * Runs up to seven token validators in a fixed order, and each one can be switched on or off by
 * its own flag. Every flag starts as true. The first validator that throws stops the run, so later
 * checks are never reached and the exception shows which check failed. Some of the called
 * validators, such as the hash, request and source checks, return without error when their input
 * in the params is missing. In those cases a full run can pass without that check actually taking
 * place.
 */
namespace br.com.prinodor.pkix.tsp.validator
{
	/// <summary> This class contains a series of validation objects. Use the is...() methods
	/// to determine whether a certain validation is performed. If you want to know the
	/// specific reason why a validation failed it's better to call the single validation
	/// methods and catch the exceptions.
	/// 
	/// </summary>
	public class TokenMainValidator:TokenValidator
	{
		
		/// <summary>
		/// Validator instances are created once per main validator and reused on every call.
		/// </summary>
		private readonly TokenCertificateValidator certValidator = new TokenCertificateValidator();
		private readonly TokenESSAttributeValidator essValidator = new TokenESSAttributeValidator();
		private readonly TokenRequestMatchValidator reqValidator = new TokenRequestMatchValidator();
		private readonly TokenSourceMatchValidator sourceValidator = new TokenSourceMatchValidator();
		private readonly TokenSignatureValidator signatureValidator = new TokenSignatureValidator();
		private readonly TokenTsaFieldValidator tsaValidator = new TokenTsaFieldValidator();
		private readonly TokenHashMatchValidator hashValidator = new TokenHashMatchValidator();
		
		/// <summary>
		/// All checks are enabled by default, and a setter must be used to skip one.
		/// </summary>
		private bool checkCertificate = true;
		private bool checkESSAttribute = true;
		private bool checkRequestMatch = true;
		private bool checkSourceMatch = true;
		private bool checkSignature = true;
		private bool checkTsaField = true;
		private bool checkHash = true;
		
		/// <summary>
		/// Order matters because the first exception aborts the rest. For example, if the
		/// certificate check fails, the signature, ESS, request, source, hash and TSA checks never
		/// run.
		/// </summary>
		public virtual void  validateToken(TSPToken token, TokenValidatorParams @params)
		{
			if (checkCertificate)
			{
				certValidator.validateToken(token, @params);
			}
			if (checkSignature)
			{
				signatureValidator.validateToken(token, @params);
			}
			if (checkESSAttribute)
			{
				essValidator.validateToken(token, @params);
			}
			if (checkRequestMatch)
			{
				reqValidator.validateToken(token, @params);
			}
			if (checkSourceMatch)
			{
				sourceValidator.validateToken(token, @params);
			}
			if (checkHash)
			{
				hashValidator.validateToken(token, @params);
			}
			if (checkTsaField)
			{
				tsaValidator.validateToken(token, @params);
			}
		}
		
		public virtual bool isCheckCertificate()
		{
			return checkCertificate;
		}
		
		public virtual bool isCheckESSAttribute()
		{
			return checkESSAttribute;
		}
		
		public virtual bool isCheckRequestMatch()
		{
			return checkRequestMatch;
		}
		
		public virtual bool isCheckSignature()
		{
			return checkSignature;
		}
		
		public virtual bool isCheckSourceMatch()
		{
			return checkSourceMatch;
		}
		
		public virtual bool isCheckTsaField()
		{
			return checkTsaField;
		}
		
		public virtual bool isCheckHash()
		{
			return checkHash;
		}
		
		/// <summary>
		/// Setting a flag to false makes the main validator skip that validator completely on later
		/// calls.
		/// </summary>
		public virtual void  setCheckCertificate(bool b)
		{
			checkCertificate = b;
		}
		
		public virtual void  setCheckESSAttribute(bool b)
		{
			checkESSAttribute = b;
		}
		
		public virtual void  setCheckRequestMatch(bool b)
		{
			checkRequestMatch = b;
		}
		
		public virtual void  setCheckSignature(bool b)
		{
			checkSignature = b;
		}
		
		public virtual void  setCheckSourceMatch(bool b)
		{
			checkSourceMatch = b;
		}
		
		public virtual void  setCheckTsaField(bool b)
		{
			checkTsaField = b;
		}
		
		public virtual void  setCheckHash(bool b)
		{
			checkHash = b;
		}
	}
}
