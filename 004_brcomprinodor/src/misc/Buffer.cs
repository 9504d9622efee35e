using System;
namespace br.com.prinodor.misc {
	public class Buffer {
		private Queue queue;
		private int firstIndex;
		private int byteCount;
		private sbyte[] firstElement;

		/**
   * adds a sbyte field to the buffer
   * @param buff bytes to add; null or empty is ignored
   */

		public virtual void
		add(sbyte[] buff)
		{
			lock(this) {
				if (buff!=null)
					if (buff.Length > 0) {
						// byteCount counts queued bytes, so it is zero only when the buffer is empty;
						// only then does this array become the first element and waiters are
						// woken.
						if (byteCount == 0) {
							firstElement = buff;
							firstIndex = 0;
							global::com.ms.vjsharp.lang.ObjectImpl.notifyAll(this);
						}

						byteCount += buff.Length;
						queue.enqueue(buff);
					}
			}
		}

		public virtual int available()
		{
			// Read without the lock, so the value may be stale while another thread adds.
			return byteCount;
		}

		public Buffer() {
			queue = new Queue();
			firstIndex = 0;
			byteCount = 0;
		}
	}
}
