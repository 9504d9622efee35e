/*
 * Static logger that writes to pw, filtered by the bit mask in level. A call prints when level is
 * not NONE and every bit of nivelLog is set in level, or when nivelLog is FULL. ERROR output gets
 * an "ERROR -> " prefix. The first flag links the calls: println sets it so the next output starts
 * with an [h:m:s] stamp, and print clears it after stamping. The hex helpers format bytes and pass
 * them to print and println.
 */
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;
namespace br.com.prinodor.ssl
{
	public class Log
	{
		/// <summary>
		/// Single-bit flags that are OR-ed into level. A level of exactly NONE silences everything,
		/// and FULL sets every bit.
		/// </summary>
		public const int NONE = 1;

		public const int APL = 2;

		public const int ENT = 4;

		public const int MSG_HL = 8;

		public const int MSG_HL_DT = 16;

		public const int MSG_LL = 32;

		public const int MSG_LL_DT = 64;

		public const int EXCEPTION = 128;

		public const int ERROR = 256;

		public const int FULL = 65535;

		/// <summary>
		/// The names the protocol classes log under: entry trace, handshake messages, their
		/// certificate details, record bytes in hex, errors.
		/// </summary>
		public const int TYPE_TRACE = ENT;

		public const int TYPE_PROTOCOL = MSG_HL;

		public const int TYPE_CERT = MSG_HL_DT;

		public const int BIN = MSG_LL_DT;

		public const int TYPE_ERROR = ERROR;

		[JavaFlags(12)]
		public static int level;

		private static string nomeArq;

		private static FileOutputStream fileOut;

		[JavaFlags(12)]
		public static PrintWriter pw;

		/// <summary>
		/// True when the next output begins a line and needs a timestamp. It starts false.
		/// </summary>
		private static bool first;

		public static int getLevel()
		{
			return Log.level;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void print(int nivelLog, string s)
		{
			// Example: level 10 (APL | MSG_HL) prints nivelLog 8 and 10 but not 16. FULL prints at
			// any level except 1.
			if (Log.level != 1 && (nivelLog == 65535 || (Log.level & nivelLog) == nivelLog))
			{
				if (Log.first)
				{
					Log.printDate();
					Log.first = false;
				}
				if (nivelLog == 256)
				{
					s = "ERROR -> " + s;
				}
				Log.pw.print(s);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void print(int nivelLog, object x)
		{
			if (Log.level != 1 && (nivelLog == 65535 || (Log.level & nivelLog) == nivelLog))
			{
				if (Log.first)
				{
					Log.printDate();
					Log.first = false;
				}
				if (nivelLog == 256)
				{
					Log.pw.print("ERROR -> ");
				}
				Log.pw.print(x);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void println(int nivelLog, string s)
		{
			if (Log.level != 1 && (nivelLog == 65535 || (Log.level & nivelLog) == nivelLog))
			{
				if (Log.first)
				{
					// println stamps but leaves first set and sets it true again afterwards, so
					// every line it ends lets the next line get its own timestamp.
					Log.printDate();
				}
				if (nivelLog == 256)
				{
					s = "ERROR -> " + s;
				}
				Log.pw.println(s);
				Log.first = true;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void println(int nivelLog, object x)
		{
			if (Log.level != 1 && (nivelLog == 65535 || (Log.level & nivelLog) == nivelLog))
			{
				if (Log.first)
				{
					Log.printDate();
				}
				if (nivelLog == 256)
				{
					Log.pw.print("ERROR -> ");
				}
				Log.pw.println(x);
				Log.first = true;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void printHexasln(int nivelLog, sbyte[] b)
		{
			Log.printHexasln(nivelLog, b, 0, b.Length);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void printHexasln(int nivelLog, sbyte[] b, int offset, int len)
		{
			Log.printHexas(nivelLog, b, offset, len);
			Log.println(nivelLog, "");
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void printHexasln(int nivelLog, sbyte b)
		{
			Log.printHexas(nivelLog, b);
			Log.println(nivelLog, "");
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void printHexas(int nivelLog, sbyte[] b)
		{
			Log.printHexas(nivelLog, b, 0, b.Length);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void printHexas(int nivelLog, sbyte[] b, int offset, int len)
		{
			StringBuffer buffer;
			buffer = new StringBuffer();
			for (int i = offset; i < len; i++)
			{
				// Masking gives the unsigned value, unpadded and space-separated: -1 becomes "ff"
				// and 10 becomes "a". Bytes are read from offset while i stays below len.
				buffer.append(Integer.toHexString(b[i] & 255));
				buffer.append(" ");
			}
			Log.print(nivelLog, buffer);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void printHexas(int nivelLog, sbyte b)
		{
			Log.print(nivelLog, Integer.toHexString(b & 255));
		}

		private static FileOutputStream getFile()
		{
			FileOutputStream fileOutputStream;
			fileOutputStream = null;
			try
			{
				// Opens nomeArq for writing; an IOException makes this return null.
				fileOutputStream = new FileOutputStream(Log.nomeArq);
			}
			catch (IOException)
			{
			}
			return fileOutputStream;
		}

		private static void printDate()
		{
			TimeZone timeZone;
			timeZone = TimeZone.getDefault();
			// -10800000 ms is a raw offset of minus three hours, set on the object
			// TimeZone.getDefault returns.
			timeZone.setRawOffset(-10800000);
			Calendar calendar;
			calendar = new GregorianCalendar(timeZone);
			calendar.setTime(new Date());
			int num;
			// Calendar fields 11, 12 and 13 are HOUR_OF_DAY, MINUTE and SECOND. They are printed
			// without padding, for example [9:5:3].
			num = calendar.get(11);
			int num2;
			num2 = calendar.get(12);
			int num3;
			num3 = calendar.get(13);
			Log.pw.print(new StringBuffer().append("[").append(num).append(":").append(num2).append(":").append(num3).append("] ").ToString());
		}

		public Log()
		{
		}
	}
}
