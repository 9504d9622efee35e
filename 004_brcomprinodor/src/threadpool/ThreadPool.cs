namespace br.com.prinodor.threadpool
{
	/// <summary>
	/// Runs tasks on threads of its own; executeTask may block until a thread is free.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface ThreadPool
	{
		void  executeTask(java.lang.Runnable task);
	}
}
