/*
 * Handshake failure carrying the machine state to enter; each is logged when constructed.
 */
namespace br.com.prinodor.ssl
{
	using System;

	public sealed class HandshakeMsgException : Exception
	{
		public sbyte machineState;

		public HandshakeMsgException(string s, sbyte state) : base(s)
		{
			this.machineState = state;
			Log.println((sbyte) - 128, "Error in Handshake message! " + s);
		}
	}
}
