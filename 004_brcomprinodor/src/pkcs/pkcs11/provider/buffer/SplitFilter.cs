namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	/// <summary> This class allows different consumers to read from a single 
	/// source. The consumers must be added before consuming is 
	/// started.
	/// </summary>
	public class SplitFilter : DataConsumer
	{
        /// <summary>
        /// Consumers are called in the order they were added.
        /// </summary>
        private System.Collections.ArrayList consumers;
		
		/// <summary>
		/// Constructs a new instance of SplitFilter with an empty list of consumers.
		/// </summary>
		public SplitFilter()
		{
            consumers = new System.Collections.ArrayList();
		}
		
		/// <summary> Constructs a new instance of SplitFilter with a list
		/// that contains as first consumer the given consumer.
		/// </summary>
		/// <param name="consumer">As the name of the parameter says.
		/// </param>
		public SplitFilter(DataConsumer consumer)
		{
			this.consumers = new System.Collections.ArrayList();
			addConsumer(consumer);
		}

        /// <summary> Adds a consumer to the list, so that it is included
        /// in the consuming process. This method must be used to set
        /// up the consumers before consume or flush is called .
        /// It will not cause any error if consumers are added while
        /// consume or flush are running, but it is not recommended as
        /// it may have unexpected effects.
        /// </summary>
        /// <param name="consumer">The consumer that is to be added.
        /// </param>
        public virtual void  addConsumer(DataConsumer consumer)
		{
            consumers.Add(consumer);
		}
		
		/// <summary> Implements the method from DataConsumer. This method just
		/// calls each addded consumer's consume. Normally this method
		/// should only be beeing called from outside.
		/// </summary>
		/// <seealso cref="DataConsumer#consume(ByteBufferRef)">
		/// </seealso>
		public virtual void consume(ByteBufferRef buf)
		{
		    // ArrayList enumerators throw InvalidOperationException if the list changes during
		    // iteration, so adding a consumer while consume runs fails.
		    var iterator = consumers.GetEnumerator();
		    while (iterator.MoveNext())
			{
                ((DataConsumer)iterator.Current).consume(buf);
			}
		}
		
		/// <summary> Implements the method from DataConsumer. This method just
		/// calls each addded consumer's flush. Normally this method
		/// should only be beeing called from outside.
		/// </summary>
		/// <seealso cref="DataConsumer#flush()">
		/// </seealso>
		public virtual void flush()
		{
		    System.Collections.IEnumerator iterator = consumers.GetEnumerator();
			while (iterator.MoveNext())
			{
                ((DataConsumer)iterator.Current).flush();
			}
		}
	}
}
