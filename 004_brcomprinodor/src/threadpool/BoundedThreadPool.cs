/*
 * Runs Runnable tasks on reusable daemon threads, keeping at least minThreads threads alive and
 * running at most maxThreads tasks at once. executeTask blocks on lock_Renamed while usedCount has
 * reached maxThreads, then takes an idle TaskThread from unused or starts a new one and hands it
 * the task. When the task ends, the thread calls releaseThread, which parks it in unused or kills
 * it if the pool holds more than minThreads threads, then decrements usedCount and wakes waiting
 * submitters. unused and usedCount are changed only while lock_Renamed is held.
 */
namespace br.com.prinodor.threadpool
{
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using java.lang;
	using java.util;
	using org.apache.log4j;
	using System.Runtime.CompilerServices;
	
	[JavaInterfaces("1;br/com/prinodor/threadpool/ThreadPool;")]
	public class BoundedThreadPool : ThreadPool
	{
		private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(BoundedThreadPool));
		
		private readonly object lock_Renamed;
		
		private readonly List unused;
		
		private int usedCount;
		
		private int minThreads;
		private int maxThreads;
		
		/// <summary>
		/// Shared by every pool, so names are numbered across the process: TaskThread0, TaskThread1
		/// and so on, since the post-increment yields the old value.
		/// </summary>
		private static int threadCount = 0;

		[JavaFlags(32778)]
		private static Class classLock = Class.FromType(typeof(BoundedThreadPool));
		[MethodImpl(MethodImplOptions.Synchronized)]
		private static string getThreadName()
		{
			lock (classLock)
			{
				return new StringBuffer().append("TaskThread").append((threadCount += 1) - 1).ToString();
			}
		}
		public BoundedThreadPool(int minThreads, int maxThreads)
		{
			lock_Renamed = new object();
			unused = new ArrayList();
			
			usedCount = 0;
			// Both bounds start at 0, so the first setBounds counts as raising minThreads and
			// starts that many idle threads.
			this.minThreads = 0;
			this.maxThreads = 0;
			
			setBounds(minThreads, maxThreads);
		}
		
		public virtual int getMinThreads()
		{
			return minThreads;
		}
		
		public virtual int getMaxThreads()
		{
			return maxThreads;
		}
		
		private int totalThreads()
		{
			return unused.size() + usedCount;
		}
		
		public virtual void  setBounds(int minThreads, int maxThreads)
		{
			// minThreads must be at least 1 and no more than maxThreads; (0, 5) or (3, 2) throw
			// IllegalArgumentException before anything changes.
			if (maxThreads < 0 || minThreads <= 0 || minThreads > maxThreads) throw new IllegalArgumentException(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append("Invalid min/max threads :(").append(minThreads).ToString()).append("/").ToString()).append(maxThreads).ToString()).append(")").ToString());
		    int oldMin = this.minThreads;
			
			lock (this.lock_Renamed)
			{
				this.minThreads = minThreads;
				this.maxThreads = maxThreads;
				if (minThreads < oldMin)
				{
					// Only idle threads are killed, so busy threads can keep the total above the
					// new minimum until releaseThread trims them.
					while (totalThreads() > minThreads && unused.size() > 0)
					{
						((TaskThread) unused.remove(0)).kill();
					}
				}
				else if (minThreads > oldMin)
				{
					while (totalThreads() < minThreads)
					{
						unused.add(new TaskThread(this));
					}
				}
			}
		}
		
		public virtual void  executeTask(Runnable task)
		{
			cat.debug(new StringBuffer().append(new StringBuffer().append("executeTask task:").append(task).ToString()).append(" called").ToString());
			
			
			TaskThread thread;
			lock (this.lock_Renamed)
			{
				// An interrupt while waiting is swallowed and the loop waits again, so this call
				// returns only once a slot frees up.
				while (this.usedCount >= this.maxThreads)
				{
					try
					{
						ObjectImpl.wait(this.lock_Renamed);
					}
					catch (InterruptedException ie)
					{
					}
				}
				
				
				if (unused.size() > 0)
				{
					thread = (TaskThread) unused.remove(0);
				}
				else
				{
					// Threads beyond minThreads are created on demand, with at most maxThreads
					// running tasks at once.
					thread = new TaskThread(this);
				}
				
				// usedCount should represent number of tasks being run
				usedCount++; // release will decrement this (see below)
				
				cat.debug(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append("executeTask executing :").append(task).ToString()).append(" on thread ").ToString()).append(thread.getName()).ToString());
				
				thread.execute(task);
			}
		}
		
		private void  releaseThread(TaskThread thread)
		{
			cat.debug(new StringBuffer().append("releasing thread ").append(thread.getName()).ToString());
			
			lock (this.lock_Renamed)
			{
                // The releasing thread is still counted in usedCount, so totalThreads includes it:
                // with minThreads 2, one idle thread and two in use, the total is 3 and this
                // thread is killed.
                if (totalThreads() > minThreads)
                {
                    thread.kill();
                }
                else
                {
                    unused.add(thread);
                }

				// The decrement and notifyAll happen under lock_Renamed so a submitter blocked in
				// executeTask sees the freed slot.
				usedCount--;
                ObjectImpl.notifyAll(this.lock_Renamed);
			}

			cat.debug(new StringBuffer().append(new StringBuffer().append("thread ").append(thread.getName()).ToString()).append(" released").ToString());
		}

		[JavaFlags(34), Inner]
		private class TaskThread : Thread
		{
			/// <summary>
			/// Each thread starts at once as a daemon and waits in run until execute or kill.
			/// </summary>
			public TaskThread(BoundedThreadPool pool) : base(BoundedThreadPool.getThreadName())
			{
				this.pool = pool;
				pool.GetType();
				wakeLock = new object();
				killed = false;
				task = null;
				setDaemon(true);
				start();
			}
			
			/// <summary>
			/// Setting task under wakeLock means a task handed over before run reaches wait is
			/// still picked up, since run checks task before waiting.
			/// </summary>
			public virtual void  execute(Runnable task)
			{
				lock (this.wakeLock)
				{
					BoundedThreadPool.cat.debug("execute: got wakeLock");
					this.task = task;
					ObjectImpl.notifyAll(this.wakeLock);
				}
			}
			
			/// <summary>
			/// Waits for a task, runs it and hands the thread back to the pool; ends once killed.
			/// A failing task is logged and does not end the thread.
			/// </summary>
			public override void  run()
			{
				while (true)
				{
					Runnable current;
					lock (this.wakeLock)
					{
						while (task == null && !killed)
						{
							try
							{
								ObjectImpl.wait(this.wakeLock);
							}
							catch (InterruptedException ie)
							{
							}
						}
						// killed is checked before task, so a killed thread exits even if a task
						// was just handed to it; a task already running finishes first.
						if (killed)
							return;
						current = task;
						task = null;
					}
					try
					{
						current.run();
					}
					catch (Throwable t)
					{
						BoundedThreadPool.cat.error(new StringBuffer().append("task ").append(current).append(" failed").ToString(), t);
					}
					// Runs after every task, failed or not, so usedCount is decremented once per
					// executeTask.
					pool.releaseThread(this);
				}
			}
			
			public virtual void  kill()
			{
				lock (this.wakeLock)
				{
					killed = true;
					ObjectImpl.notifyAll(this.wakeLock);
				}
			}
			[JavaFlags(66)]
			private Runnable task;
			private readonly object wakeLock;
			private bool killed;
			private BoundedThreadPool pool;
			
			
			[JavaFlags(4227076)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public override object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}
		
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
