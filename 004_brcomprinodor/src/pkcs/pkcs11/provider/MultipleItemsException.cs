/*
 * Unrecoverable-key exception that records a count and appends it to the message, so "x" with 3
 * reads "x (total items:3)".
 */
using System;
using java.security;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	public class MultipleItemsException : UnrecoverableKeyException
	{
		private int totalItems;

		public MultipleItemsException(System.String msg, int totalItems):base(msg + " (total items:" + totalItems + ")")
		{
			this.totalItems = totalItems;
		}

		public virtual int getTotalItems()
		{
			return totalItems;
		}
	}
}
