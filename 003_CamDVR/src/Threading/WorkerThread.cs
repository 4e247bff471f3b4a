/*
 * Thin wrapper around one Thread. The constructors chain to create it, mark it background by
 * default and set its priority and name, while start, join and interrupt pass straight through.
 */
using System.Threading;

namespace Threading
{
	internal class WorkerThread
	{
		public Thread Worker;

		/// <summary>
		/// Leaves Worker null; only IsAlive tolerates that, and the other members would throw.
		/// </summary>
		public WorkerThread()
		{
			Worker = null;
		}

		public WorkerThread(ThreadStart start, bool isBackground = true)
		{
			Worker = new Thread(start);
			// Background threads do not keep the process alive after the foreground threads end.
			Worker.IsBackground = isBackground;
		}

		public WorkerThread(ThreadStart start, ThreadPriority priority, bool isBackground = true)
			: this(start, isBackground)
		{
			Worker.Priority = priority;
		}

		public WorkerThread(ThreadStart start, ThreadPriority priority, string name, bool isBackground = true)
			: this(start, priority, isBackground)
		{
			Worker.Name = name;
		}

		public WorkerThread(ThreadStart start, string name, bool isBackground = true)
			: this(start, isBackground)
		{
			Worker.Name = name;
		}

		public WorkerThread(ParameterizedThreadStart start, ThreadPriority priority, string name, bool isBackground = true)
		{
			Worker = new Thread(start);
			Worker.IsBackground = isBackground;
			Worker.Priority = priority;
			Worker.Name = name;
		}

		/// <summary>
		/// This overload starts the thread at once, so calling Run or StartWithParameter afterwards
		/// throws ThreadStateException.
		/// </summary>
		public WorkerThread(ParameterizedThreadStart start, object parameter, ThreadPriority priority, string name, bool isBackground = true)
			: this(start, priority, name, isBackground)
		{
			Worker.Start(parameter);
		}

		public void Run()
		{
			Worker.Start();
		}

		public void StartWithParameter(object parameter)
		{
			Worker.Start(parameter);
		}

		public void Join()
		{
			Worker.Join();
		}

		public void Interrupt()
		{
			Worker.Interrupt();
		}

		/// <summary>
		/// Returns false if the thread is still running when the timeout expires.
		/// </summary>
		public bool TryJoin(int millisecondsTimeout)
		{
			return Worker.Join(millisecondsTimeout);
		}

		public bool IsAlive()
		{
			return Worker != null && Worker.IsAlive;
		}
	}
}
