/*
 * Copies every byte written to it onto a set of registered output streams. add records each target
 * with a flag saying whether closing this stream also closes that target. write and flush first
 * take a snapshot of the targets under the map's lock and then call each target outside the lock,
 * so an add or remove during a write only affects later calls. Targets are visited in the
 * HashMap's iteration order, not in the order they were added.
 */
using System;
namespace br.com.prinodor.misc {
	public class CopyOutputStream : java.io.OutputStream {
		private readonly java.util.Map streams;

		public CopyOutputStream() {
			streams = new java.util.HashMap();
		}

		/// <summary>
		/// Adding a target that is already present only replaces its close flag, because the map
		/// keeps one entry per stream. The method returns this so calls can be chained.
		/// </summary>
		public virtual CopyOutputStream add(
			java.io.OutputStream target, bool closeTogether) {
			lock(streams) {
				streams.put(target, (System.Object) ((closeTogether ? java.lang.Boolean.TRUE : java.lang.Boolean.FALSE)));
			}

			return this;
		}

		public virtual void remove(java.io.OutputStream target) {
			lock(streams) {
				streams.remove(target);
			}
		}

		private java.io.OutputStream[] getStreams() {
			lock(streams) {
				java.io.OutputStream[] retval = new java.io.OutputStream[streams.size()];
				retval = ((java.io.OutputStream[]) streams.keySet().toArray(retval));

				return retval;
			}
		}

		/// <summary>
		/// Collects the keys whose flag equals Boolean.TRUE. close uses these to pick the targets
		/// it closes along with itself.
		/// </summary>
		private java.io.OutputStream[] getClosableStreams() {
			lock(streams) {
				java.util.List l = new java.util.LinkedList();
				java.util.Iterator it = streams.entrySet().iterator();

				while(it.hasNext()) {
					java.util.Map.Entry entry = (java.util.Map.Entry) it.next();

					if (entry.getValue().Equals(java.lang.Boolean.TRUE))
						l.add(entry.getKey());
				}

				java.io.OutputStream[] retval = new java.io.OutputStream[l.size()];
				retval = ((java.io.OutputStream[]) l.toArray(retval));

				return retval;
			}
		}

		public override void write(int b) {
			java.io.OutputStream[] targets = getStreams();
			for (int i = 0; i < targets.Length; i++)
				targets[i].write(b);
		}

		public override void write(sbyte[] b, int off, int len) {
			java.io.OutputStream[] targets = getStreams();
			for (int i = 0; i < targets.Length; i++)
				targets[i].write(b, off, len);
		}

		public override void flush() {
			java.io.OutputStream[] targets = getStreams();
			for (int i = 0; i < targets.Length; i++)
				targets[i].flush();
		}

		/// <summary>Closes only the targets added with closeTogether set.</summary>
		public override void close() {
			java.io.OutputStream[] targets = getClosableStreams();
			for (int i = 0; i < targets.Length; i++)
				targets[i].close();
		}
	}
}
