/*
 * Records timing for queued messages in one shared map keyed by message identification. queuePut
 * stores the current time as a java.lang.Long. queueStore replaces that entry with the elapsed
 * milliseconds as a java.lang.Integer. dump tells the two kinds apart by type and averages only
 * the Integer entries.
 */
namespace br.com.prinodor.queue
{
	public class Check
	{
		public virtual void queuePut(QueueMessageIdentification id)
		{
			status.put(id, new java.lang.Long(java.lang.System.currentTimeMillis()));
		}

		/// <summary>
		/// An id with no entry is ignored. For example, a put at 1000 ms followed by a store at
		/// 1250 ms leaves Integer 250.
		/// </summary>
		public virtual void queueStore(QueueMessageIdentification id)
		{
			java.lang.Long l = (java.lang.Long)status.get(id);
			if (l == null)
			{
				return;
			}

			status.put(id, new java.lang.Integer((int)(java.lang.System.currentTimeMillis() - l.longValue())));
		}

		/// <summary>
		/// Long entries are printed as unfinished and are left out of the mean. With stored values
		/// 250 and 150 and one unfinished entry, the mean is 400 / 2 = 200 ms; with no stored
		/// entries it prints 0.0.
		/// </summary>
		public virtual void dump()
		{
			java.lang.System.@out.println("Check dump:");
			java.util.Iterator iterator = status.keySet().iterator();
			double num = 0.0;
			int num2 = 0;
			while (iterator.hasNext())
			{
				QueueMessageIdentification identification = (QueueMessageIdentification)iterator.next();
				object obj = status.get(identification);
				java.lang.System.@out.print(new java.lang.StringBuffer().append("\t").append(identification).append(": ").ToString());
				if (obj is java.lang.Long)
				{
					java.lang.System.@out.println("unfinished");
					continue;
				}

				java.lang.System.@out.println(new java.lang.StringBuffer().append("stored in ").append(obj).append(" ms").ToString());
				num += ((java.lang.Integer)obj).intValue();
				num2++;
			}

			if (num2 > 0)
			{
				num /= num2;
			}

			java.lang.System.@out.println(new java.lang.StringBuffer().append("\tMEAN store time:").append(num).append(" ms").ToString());
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		private Check()
		{
			status = new java.util.HashMap();
		}

		public static Check getInstance()
		{
			return instance;
		}

		/// <summary>
		/// Created eagerly when the class initialises; getInstance always returns this one object.
		/// </summary>
		private static global::br.com.prinodor.queue.Check instance = new global::br.com.prinodor.queue.Check();

		private java.util.Map status;
	}
}
