using System;
namespace br.com.prinodor.misc {
	public class Queue {
		private Object[] head;
		private Object[] tail;
		private int count;

		/**
	 * adds an object at the end of the queue
	 * @param obj object to add
	 */

		public virtual /*synchronized*/  void
			enqueue(Object obj) {
			lock(this) {
				Object[] el = new Object[2];
				el[0] = obj;
				el[1] = null;

				// Entries are two-slot arrays: the value and the next entry.
				if (count < 1) {
					head = el;
					tail = el;
				} else {
					tail[1] = el;
					tail = el;
				}

				count++;

				global::com.ms.vjsharp.lang.ObjectImpl.notifyAll(this);
			}
		}

		/**
	 * removes and returns the first object, waiting while the queue is empty
	 */

		public virtual /*synchronized*/ Object dequeue() {
			lock(this) {
				// InterruptedException is swallowed, so dequeue waits until an element arrives.
				while(count < 1) {
					try {
						global::com.ms.vjsharp.lang.ObjectImpl.wait(this);
					} catch(java.lang.InterruptedException e) {
					}
				}

				Object retval = head[0];
				head = (Object[]) head[1];
				count--;

				if (count < 1)
					tail = null;

				return retval;
			}
		}

		/**
	 * removes all objects
	 */

		public virtual /*synchronized*/  void
			purge() {
			lock(this) {
				head = null;
				tail = null;
				count = 0;
			}
		}

		/**
	 * @return returns firts object in queue.
	 */

		public virtual Object first() {
			// Read without the lock, so it may race with dequeue.
			Object[] el = head;

			if (el == null)
				return null;
			else
				return el[0];
		}

		public virtual int available() {
			return count;
		}
	}
}
