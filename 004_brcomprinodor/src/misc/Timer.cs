/*
 * Repeating timer that calls every registered ActionListener on its own daemon thread each time
 * the delay elapses while running. start, stop and destroy change shared state under the object
 * lock. start and stop also interrupt the clock thread so it reacts at once. While idle the thread
 * polls once a second; while running it sleeps the delay, fires, and sleeps again.
 */
using System;
using br.com.prinodor.misc;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.misc
{
	[JavaInterfaces("1;java/lang/Runnable;")]
	public class Timer : Runnable
	{
		private readonly int READY;
		
		private readonly int RUNNING;
		
		private readonly int SLEEP_TIME;
		
		private sbyte _timerState;
		
		private Vector _listeners;
		
		private bool _alive;
		
		private bool _firstTime;
		
		private int _delay;
		
		private Thread _clock;
		
		private long sleepStart;
		
		public Timer()
		{
			READY = 0;
			RUNNING = 1;
			SLEEP_TIME = 1000;
			_delay = 0;
			_alive = true;
			_firstTime = true;
			_listeners = new Vector();
			_timerState = (sbyte) READY;
			// The thread is created here but started only by the first start call made with a
			// nonzero delay; as a daemon it does not keep the process alive.
			_clock = new Thread((Runnable) this);
			_clock.setDaemon(true);
		}
		
		public Timer(int delay) : this()
		{
			this._delay = delay;
		}
		
		public virtual void run()
		{
			Timer timer = this;
			Thread currentThread = Thread.currentThread();
			currentThread.setName("Timer");
			while (_alive)
			{
				try
				{
					if (_timerState == READY)
						Thread.sleep(SLEEP_TIME);
				}
				catch (InterruptedException)
				{
				}
				if (_timerState == RUNNING)
				{
					try
					{
						long totalSleepTime = _delay;
						// If a sleep ends early, the loop sleeps again for what remains: with a
						// delay of 500 ms and a wake after 300 ms, it sleeps 200 ms more. An
						// interruption skips fireEvent, so stop cancels the pending period.
						while (true)
						{
							sleepStart = java.lang.System.currentTimeMillis();
							Thread.sleep(totalSleepTime);
							long sleepTime = java.lang.System.currentTimeMillis()-sleepStart;
							if (sleepTime >= totalSleepTime)
								break;
							totalSleepTime -= sleepTime;
						}
						timer.fireEvent();
					}
					catch (InterruptedException)
					{
					}
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void start()
		{
			// Only the first call starts the thread; later calls wake it from its idle sleep by
			// interrupting it, so it enters the running branch right away.
			if (_firstTime)
			{
				_firstTime = false;
				if (_delay != 0)
				{
					_timerState = (sbyte) RUNNING;
					_clock.start();
				}
			}
			else if (_timerState == READY && (_delay != 0))
			{
				_timerState = (sbyte) RUNNING;
				_clock.interrupt();
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void stop()
		{
			if (_timerState == RUNNING)
			{
				_timerState = (sbyte) READY;
				_clock.interrupt();
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void destroy()
		{
			// The thread is not interrupted, so its loop ends only after its current sleep
			// returns.
			_alive = false;
		}
		
		
		public virtual void setDelay(int delay)
		{
			// Zero or negative values are ignored and the previous delay stays.
			this._delay = (delay <= 0) ? _delay : delay;
		}
		
		
		public virtual int getDelay()
		{
			return this._delay;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void addActionListener(java.awt.@event.ActionListener listener)
		{
			_listeners.addElement((System.Object) listener);
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void removeActionListener(java.awt.@event.ActionListener listener)
		{
			_listeners.removeElement((System.Object) listener);
		}
		
		private void  fireEvent()
		{
			java.awt.@event.ActionListener al = null;
			for (int i = 0; i < _listeners.size(); i++)
			{
				al = (java.awt.@event.ActionListener) _listeners.elementAt(i);
				// This runs on the timer thread; each listener gets a fresh event with id 1 and
				// the current _delay value in its command text.
				al.actionPerformed(new java.awt.@event.ActionEvent((object)this, 1, "Alarm after " + _delay + " seconds"));
			}
		}
		
		[JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
