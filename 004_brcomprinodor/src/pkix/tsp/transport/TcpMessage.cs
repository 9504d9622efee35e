/*
 * Defines the wire frame for the TCP transport: a 4-byte length field, a 1-byte flag, then the
 * value bytes, where the length counts the flag plus the value but not itself. getEncoded builds a
 * frame from a subclass's getLength, getFlag and getEncodedValue. getInstance reverses this by
 * checking the length, looking up the flag in the registry and letting the new instance
 * decodeValue the rest. Subclasses must keep getLength equal to their value length plus one, or
 * their own frames are rejected on decoding.
 */
using java.lang;
using java.util;
using java.io;

namespace br.com.prinodor.pkix.tsp.transport
{
	public abstract partial class TcpMessage : TransactionMessage
	{
		/// <summary>
		/// Maps a flag, boxed as java.lang.Integer, to the message class given to register;
		/// getInstance looks classes up here.
		/// </summary>
		private static java.util.Map messagesMap;
		public abstract sbyte[] getEncodedValue();
		public abstract void decodeValue(sbyte[] values);
		public abstract int getFlag();
		public abstract int getLength();
		public abstract void toString(java.lang.StringBuffer sb, string tab);
		protected internal TcpMessage()
		{
		}

		/// <summary>
		/// Registering a flag a second time replaces the class stored for it.
		/// </summary>
		public static void register(int flag, java.lang.Class cls)
		{
			messagesMap.put(new java.lang.Integer(flag), cls);
		}

		public static br.com.prinodor.pkix.tsp.transport.TcpMessage getInstance(sbyte[] encoded)
		{
			// Five bytes is the minimum frame: four for the length field and one for the flag.
			if (encoded.Length < 5)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("invalid " + "tcp message (shorter then 5 bytes)");
			int msgLength = byteArrayToInt(encoded);
			// For example, a pollReq frame is 9 bytes with a length field of 5, and 9 - 4 = 5
			// passes this check.
			if (encoded.Length - 4 != msgLength)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("the length field value [" + msgLength + "] do not matches " + "the message length [" + (encoded.Length - 4) + "]");
			int flag = (int) encoded[4];
			java.lang.Class cls = (java.lang.Class) messagesMap.get(new java.lang.Integer(flag));
			if (cls == null)
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("invalid " + "tcp message (flag " + flag + " not accepted)");
			br.com.prinodor.pkix.tsp.transport.TcpMessage message = null;
			try
			{
				// The class needs a no-argument constructor; the empty instance is only filled in
				// by decodeValue below.
				message = (br.com.prinodor.pkix.tsp.transport.TcpMessage) cls.newInstance();
			}
			catch (java.lang.IllegalAccessException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("not possible to " + "load class for flag " + flag, e);
			}
			catch (java.lang.InstantiationException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.TcpMessageException("not possible to " + "load class for flag " + flag, e);
			}
			// The value is every byte after the flag, which is msgLength - 1 bytes starting at
			// index 5.
			sbyte[] value = new sbyte[msgLength - 1];
			java.lang.System.arraycopy(encoded, 5, value, 0, value.Length);
			message.decodeValue(value);
			return message;
		}

		public virtual sbyte[] getEncoded()
		{
			sbyte[] encoded = new sbyte[5];
			intToByteArray(encoded, getLength());
			encoded[4] = (sbyte) getFlag();
			sbyte[] encValue = getEncodedValue();
			sbyte[] message = new sbyte[encoded.Length + encValue.Length];
			java.lang.System.arraycopy(encoded, 0, message, 0, encoded.Length);
			java.lang.System.arraycopy(encValue, 0, message, encoded.Length, encValue.Length);
			return message;
		}

		public static sbyte[] intToByteArray(int integer)
		{
			sbyte[] value = new sbyte[4];
			intToByteArray(value, integer);
			return value;
		}

		public static void intToByteArray(sbyte[] bytes, int integer)
		{
			intToByteArray(bytes, integer, 0);
		}

		public static int byteArrayToInt(sbyte[] bytes)
		{
			return byteArrayToInt(bytes, 0);
		}

        /// <summary>
        /// Delegates to the abstract toString with an empty indent.
        /// </summary>
        public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
