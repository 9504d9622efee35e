/*
 * Represents the six PKIStatus codes, 0 to 5, as fixed shared instances, each with a name. Lookup
 * by code goes through an array whose index equals the code. The constructor is private, so no
 * other code can create new statuses through it.
 */
using System;
using java.lang;

namespace br.com.prinodor.pkix.tsp
{
	public sealed class TSPStatus
	{
		private readonly int value;
		private readonly System.String name;
		
		public static readonly TSPStatus GRANTED;
		
		public static readonly TSPStatus GRANTED_WITH_MODS;
		
		public static readonly TSPStatus REJECTION;
		
		public static readonly TSPStatus WAITING;
		
		public static readonly TSPStatus REVOCATION_WARNING;
		
		public static readonly TSPStatus REVOCATION_NOTIFICATION;
		
		public const int NUM_STATUS = 6;
		
		/// <summary>
		/// Indexed by status code.
		/// </summary>
		private static TSPStatus[] statusArray;
		
		/// <summary>
		/// The PKIStatus values of RFC 3161.
		/// </summary>
		static TSPStatus()
		{
			GRANTED = new TSPStatus(0, "granted");
			GRANTED_WITH_MODS = new TSPStatus(1, "grantedWithMods");
			REJECTION = new TSPStatus(2, "rejection");
			WAITING = new TSPStatus(3, "waiting");
			REVOCATION_WARNING = new TSPStatus(4, "revocationWarning");
			REVOCATION_NOTIFICATION = new TSPStatus(5, "revocationNotification");
			// This order must match the codes, because getInstance and getStatusByValue use the
			// code as the index. NUM_STATUS equals the array's length.
			statusArray = new TSPStatus[] { GRANTED, GRANTED_WITH_MODS, REJECTION, WAITING, REVOCATION_WARNING, REVOCATION_NOTIFICATION };
		}
		
		private TSPStatus(int value, System.String nome)
		{
			this.value = value;
			this.name = nome;
		}


        public static TSPStatus getInstance(br.com.prinodor.pkix.tsp.asn1.PKIStatus status)
		{
			int val = status.getValue().intValue();
			// For example, a PKIStatus of 2 returns REJECTION. A value outside 0 to 5 throws
			// IndexOutOfRangeException from the array access.
			return statusArray[val];
		}
		
		public br.com.prinodor.pkix.tsp.asn1.PKIStatus getPKIStatus()
		{
			// Only the numeric code goes into the ASN.1 form.
			return new br.com.prinodor.pkix.tsp.asn1.PKIStatus(value);
		}
		
		public int getValue()
		{
			return value;
		}
		
		public System.String getName()
		{
			return name;
		}
		
		public static TSPStatus getStatusByValue(int value)
		{
			return statusArray[value];
		}
		
		public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		public void  toString(StringBuffer sb, System.String tab)
		{
			// Prints the name and code, for example "Status: waiting(3)". The tab argument is not
			// used.
			sb.append("Status: " + name + "(" + value + ")");
		}
		
		public new System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
