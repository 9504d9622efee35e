/*
 * Keeps key/value entries that vanish a fixed number of milliseconds after they were put, 30000 by
 * default. Each put stores a {key, value, timestamp} array in the hashtable and also appends it to
 * a Queue. The constructor starts this thread. Its run loop peeks at the oldest queued entry,
 * sleeps until that entry's timestamp plus timeout has passed, then dequeues it and drops its
 * mapping.
 */
using System;
namespace br.com.prinodor.misc {
	public class TimedContainer : java.lang.Thread {
		private int timeout;
		private Queue queue;

		private java.util.Hashtable hashtable;

// debug switch member variable
		private bool debug;

		// default even constructor
		public TimedContainer() : this(30000) {
		}

		public TimedContainer(int timeout) {
			this.queue = new Queue();
			hashtable = new java.util.Hashtable();
			this.timeout = timeout;
			start();
		}

		public virtual Object put(String value) {
			return put(value, value);
		}

		/// <summary>
		/// Returns the value previously mapped to the key, or null if there was none.
		/// </summary>
		public virtual /*synchronized*/ Object put(Object key, Object value) {
			lock(this) {
				Object[] element = new Object[3];
				element[0] = key;
				element[1] = value;
				element[2] = new java.lang.Long(java.lang.System.currentTimeMillis());
				// Replacing a key adds a second queue entry; only the entry still mapped to the
				// key removes it when it expires.
				Object retval = hashtable.put(key, element);
				this.queue.enqueue(element);
				global::com.ms.vjsharp.lang.ObjectImpl.notifyAll(this);

				if (debug)
					java.lang.System.@out.println("[TimedContainer] element \"" + element[0]
						+ "\" added");

				if (retval != null)
					retval = ((Object[]) retval)[1];

				return retval;
			}
		}

		public virtual /*synchronized*/ Object get(Object key) {
			lock(this) {
				Object retval = hashtable.get(key);

				if (retval != null)
					retval = ((Object[]) retval)[1];

				return retval;
			}
		}

		/// <summary>
		/// Drops only the mapping. The queued entry stays and is discarded when it expires, at
		/// which point it finds that the key is no longer mapped to it.
		/// </summary>
		public virtual /*synchronized*/ Object remove(Object key) {
			lock(this) {
				Object retval = hashtable.remove(key);

				if (retval != null)
					retval = ((Object[]) retval)[1];

				return retval;
			}
		}

		/// <summary>
		/// Peeks with first() instead of dequeue, so the entry stays queued while run sleeps. The
		/// queue is dequeued only in remove(), which only run calls, so the entry peeked here is
		/// the one removed later.
		/// </summary>
		private /*synchronized*/ Object next() {
			lock(this) {
				while(this.queue.available() < 1) {
					try {
						global::com.ms.vjsharp.lang.ObjectImpl.wait(this);
					} catch(java.lang.InterruptedException e) {
					}
				}

				return this.queue.first();
			}
		}

		private /*synchronized*/ void
			remove() {
			lock(this) {
				Object[] element = (Object[]) this.queue.dequeue();

				if (debug) {
					long delay =
						java.lang.System.currentTimeMillis()
						- ((java.lang.Long) element[2]).longValue();

					java.lang.System.@out.println("\t\t\telement \"" + element[0] + "\" removed ("
						+ delay + "ms)");
				}

				if (hashtable.get(element[0]) == element)
					hashtable.remove(element[0]);
			}
		}

		public override void run() {
			for(;true;) {
				Object[] element = (Object[]) next();
				long start =
					((java.lang.Long) element[2]).longValue();
				// For example, with timeout 30000, an entry put at t=1000 and checked at t=21000
				// gives a delay of 10000. The delay is recomputed after each sleep because an
				// interrupted sleep returns early.
				long delay = start + timeout - java.lang.System.currentTimeMillis();

				while(delay > 0) {
					try {
						sleep(delay);
					} catch(java.lang.InterruptedException e) {
					}

					delay = start + timeout - java.lang.System.currentTimeMillis();
				}

				remove();
			}
		}
	}
}
