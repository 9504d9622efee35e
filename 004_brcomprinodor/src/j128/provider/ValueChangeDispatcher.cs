/*
 * Fans one change notification out to a list of listeners, so the dispatcher can itself be
 * registered wherever a single listener is expected.
 */
using System.Collections;

namespace br.com.prinodor.j128.provider
{
	public class ValueChangeDispatcher : br.com.prinodor.j128.provider.ValueChangeListener
	{
		public virtual void addListener(br.com.prinodor.j128.provider.ValueChangeListener listener)
		{
			listeners.add(listener);
		}

		public virtual void removeListener(br.com.prinodor.j128.provider.ValueChangeListener listener)
		{
			listeners.remove(listener);
		}

		/// <summary>
		/// Listeners are called in the order they were added. One added twice is called twice, and
		/// removeListener takes out only one entry.
		/// </summary>
		public virtual void valueChanged()
		{
			java.util.Iterator it = listeners.iterator();
			while (it.hasNext())
			{
				br.com.prinodor.j128.provider.ValueChangeListener vcl = (br.com.prinodor.j128.provider.ValueChangeListener)it.next();
				vcl.valueChanged();
			}
		}

		public ValueChangeDispatcher()
		{
			listeners = new java.util.ArrayList();
		}

		private java.util.List listeners;
	}
}
