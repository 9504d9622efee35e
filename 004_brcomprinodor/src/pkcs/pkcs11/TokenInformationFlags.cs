/*
 * Holds eighteen yes/no properties of a token, fixed at construction and read back through one
 * getter each, and prints them as an indented block that TokenInformation embeds. The getter
 * prefixes has, is and can follow the field names; for example, doDualOperations is read through
 * canDoDualOperations. Two parallel groups of four flags, userPIN and sOPin, each cover count-low,
 * final-try, locked and to-be-changed. The class is java.io.Serializable and offers a public
 * shallow copy.
 */
using System;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11
{
	public class TokenInformationFlags
		: java.io.Serializable
	{
		/// <summary>
		/// The field order here matches both the constructor's parameter order and the print order
		/// in toString. Keeping the three in step matters, because the constructor takes eighteen
		/// positional bool arguments that are easy to swap at a call site.
		/// </summary>
		private bool randomNumberGenerator;
		private bool writeProtected;
		private bool loginRequired;
		private bool userPINInitialized;
		private bool restoreKeyNotNeeded;
		private bool clockOnToken;
		private bool protectedAuthenticationPath;
		private bool doDualOperations;
		private bool tokenInitialized;
		private bool secondaryAuthentication;
		/// <summary>
		/// The userPIN group is printed before the sOPin group. Nothing here rules out combinations
		/// such as locked and final-try both being true.
		/// </summary>
		private bool userPINCountLow;
		private bool userPINFinalTry;
		private bool userPINLocked;
		private bool userPINToBeChanged;
		private bool sOPinCountLow;
		private bool sOPinFinalTry;
		private bool sOPinLocked;
		private bool sOPinToBeChanged;

		/// <summary>
		/// Each getter returns its stored value as it is; there is no derived flag and no setter.
		/// </summary>
		public virtual bool hasRandomNumberGenerator()
		{
			return this.randomNumberGenerator;
		}

		public virtual bool isWriteProtected()
		{
			return this.writeProtected;
		}

		public virtual bool isLoginRequired()
		{
			return this.loginRequired;
		}

		public virtual bool isUserPINInitialized()
		{
			return this.userPINInitialized;
		}

		public virtual bool isRestoreKeyNotNeeded()
		{
			return this.restoreKeyNotNeeded;
		}

		public virtual bool hasClockOnToken()
		{
			return this.clockOnToken;
		}

		public virtual bool hasProtectedAuthenticationPath()
		{
			return this.protectedAuthenticationPath;
		}

		public virtual bool canDoDualOperations()
		{
			return this.doDualOperations;
		}

		public virtual bool isTokenInitialized()
		{
			return this.tokenInitialized;
		}

		public virtual bool hasSecondaryAuthentication()
		{
			return this.secondaryAuthentication;
		}

		public virtual bool isUserPINCountLow()
		{
			return this.userPINCountLow;
		}

		public virtual bool isUserPINFinalTry()
		{
			return this.userPINFinalTry;
		}

		public virtual bool isUserPINLocked()
		{
			return this.userPINLocked;
		}

		public virtual bool isUserPINToBeChanged()
		{
			return this.userPINToBeChanged;
		}

		public virtual bool isSOPinCountLow()
		{
			return this.sOPinCountLow;
		}

		public virtual bool isSOPinFinalTry()
		{
			return this.sOPinFinalTry;
		}

		public virtual bool isSOPinLocked()
		{
			return this.sOPinLocked;
		}

		public virtual bool isSOPinToBeChanged()
		{
			return this.sOPinToBeChanged;
		}

		/// <summary>
		/// Assigns every argument to the field of the same name, with no checks. Because all
		/// arguments are bool, a swapped pair goes unnoticed, so call sites must follow this
		/// parameter order exactly.
		/// </summary>
		public TokenInformationFlags(bool randomNumberGenerator, bool writeProtected, bool loginRequired, bool userPINInitialized, bool restoreKeyNotNeeded, bool clockOnToken, bool protectedAuthenticationPath, bool doDualOperations, bool tokenInitialized, bool secondaryAuthentication, bool userPINCountLow, bool userPINFinalTry, bool userPINLocked, bool userPINToBeChanged, bool sOPinCountLow, bool sOPinFinalTry, bool sOPinLocked, bool sOPinToBeChanged)
		{
			this.randomNumberGenerator = randomNumberGenerator;
			this.writeProtected = writeProtected;
			this.loginRequired = loginRequired;
			this.userPINInitialized = userPINInitialized;
			this.restoreKeyNotNeeded = restoreKeyNotNeeded;
			this.clockOnToken = clockOnToken;
			this.protectedAuthenticationPath = protectedAuthenticationPath;
			this.doDualOperations = doDualOperations;
			this.tokenInitialized = tokenInitialized;
			this.secondaryAuthentication = secondaryAuthentication;
			this.userPINCountLow = userPINCountLow;
			this.userPINFinalTry = userPINFinalTry;
			this.userPINLocked = userPINLocked;
			this.userPINToBeChanged = userPINToBeChanged;
			this.sOPinCountLow = sOPinCountLow;
			this.sOPinFinalTry = sOPinFinalTry;
			this.sOPinLocked = sOPinLocked;
			this.sOPinToBeChanged = sOPinToBeChanged;
		}

		/// <summary>
		/// Prints with an empty indent, which gives lines such as two spaces, then
		/// randomNumberGenerator:, then true.
		/// </summary>
		public override System.String ToString()
		{
			java.lang.StringBuffer b = new java.lang.StringBuffer();
			this.toString(b, "");
			return b.ToString();
		}

		/// <summary>
		/// Appends the block to sb so that it can be nested. Unlike TokenInformation, the labels
		/// here have no space after the colon. The opening bracket gets no indent, field lines get
		/// tab plus two spaces, and the closing ] gets tab with no newline, which is why
		/// TokenInformation adds its own newline after calling this.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			string innerTab = ((new java.lang.StringBuffer(tab)).append("  ").ToString());
			sb.append("[TokenInformationFlags\n");
			// Example: with tab set to two spaces, as TokenInformation passes it, this line reads
			// four spaces, randomNumberGenerator:, then true or false.
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("randomNumberGenerator:").ToString())).append(this.randomNumberGenerator).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("writeProtected:").ToString())).append(this.writeProtected).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("loginRequired:").ToString())).append(this.loginRequired).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("userPINInitialized:").ToString())).append(this.userPINInitialized).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("restoreKeyNotNeeded:").ToString())).append(this.restoreKeyNotNeeded).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("clockOnToken:").ToString())).append(this.clockOnToken).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("protectedAuthenticationPath:").ToString())).append(this.protectedAuthenticationPath).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("doDualOperations:").ToString())).append(this.doDualOperations).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("tokenInitialized:").ToString())).append(this.tokenInitialized).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("secondaryAuthentication:").ToString())).append(this.secondaryAuthentication).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("userPINCountLow:").ToString())).append(this.userPINCountLow).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("userPINFinalTry:").ToString())).append(this.userPINFinalTry).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("userPINLocked:").ToString())).append(this.userPINLocked).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("userPINToBeChanged:").ToString())).append(this.userPINToBeChanged).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("sOPinCountLow:").ToString())).append(this.sOPinCountLow).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("sOPinFinalTry:").ToString())).append(this.sOPinFinalTry).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("sOPinLocked:").ToString())).append(this.sOPinLocked).append("\n").ToString());
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(innerTab)).append("sOPinToBeChanged:").ToString())).append(this.sOPinToBeChanged).append("\n").ToString());
			// The closing bracket is written at the caller's indent, so a nested block closes in
			// line with the label that introduced it.
			sb.append((new java.lang.StringBuffer(tab)).append("]").ToString());
		}

		/// <summary>
		/// Returns the shallow copy from base.MemberwiseClone. Since every field is a bool, the
		/// copy is fully independent of the original.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
