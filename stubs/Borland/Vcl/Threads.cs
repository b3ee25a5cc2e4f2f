// Stand-in for the Delphi for .NET runtime: TThread (Borland.Vcl.Classes).
using System;
using System.Collections.Generic;
using System.Threading;
using Borland.Delphi;

// The program overrides TThread.Execute as protected internal, as it did when the runtime was one package with it.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("vlpgm")]

namespace Borland.Vcl
{
	public delegate void TThreadMethod();

	/// <summary>A worker thread running Execute. Synchronize runs a method on the thread that created the
	/// object (the UI thread) while the worker waits; WaitFor and Free keep serving such calls meanwhile.</summary>
	public abstract class TThread
	{
		readonly Thread FThread;
		readonly SynchronizationContext FContext;
		readonly object FSync = new object();
		readonly Queue<KeyValuePair<TThreadMethod, ManualResetEvent>> FPending = new Queue<KeyValuePair<TThreadMethod, ManualResetEvent>>();
		volatile bool FTerminated, FFinished, FStarted;
		public bool FreeOnTerminate;
		/// <summary>The exception that ended Execute, if any.</summary>
		public Exception FatalException;

		protected TThread(bool CreateSuspended)
		{
			FContext = SynchronizationContext.Current;
			FThread = new Thread(Run) { IsBackground = true };
			if (!CreateSuspended) Resume();
		}

		public bool Terminated { get { return FTerminated; } }
		public bool Suspended { get { return !FStarted; } }

		protected internal abstract void Execute();

		void Run()
		{
			try { Execute(); }
			catch (Exception e) { FatalException = e; }
			finally { FFinished = true; }
		}

		/// <summary>Starts a thread created suspended.</summary>
		public void Resume()
		{
			lock (FSync)
			{
				if (FStarted) return;
				FStarted = true;
			}
			FThread.Start();
		}

		public void Terminate() { FTerminated = true; }

		void RunPending()
		{
			while (true)
			{
				KeyValuePair<TThreadMethod, ManualResetEvent> m;
				lock (FPending) { if (FPending.Count == 0) return; m = FPending.Dequeue(); }
				try { m.Key(); } finally { m.Value.Set(); }
			}
		}

		/// <summary>Runs Method on the creating thread and waits for it to finish.</summary>
		protected void Synchronize(TThreadMethod Method)
		{
			if (FContext == null || Thread.CurrentThread != FThread) { Method(); return; }
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				lock (FPending) FPending.Enqueue(new KeyValuePair<TThreadMethod, ManualResetEvent>(Method, done));
				FContext.Post(s => RunPending(), null);
				done.WaitOne();
			}
		}

		/// <summary>Waits until Execute has returned.</summary>
		public void WaitFor()
		{
			if (!FStarted || Thread.CurrentThread == FThread) return;
			while (!FThread.Join(10)) RunPending();
		}

		/// <summary>Ends the thread: asks it to terminate and waits for it.</summary>
		public void Free()
		{
			if (FFinished || !FStarted) return;
			Terminate();
			WaitFor();
		}

		[CLSCompliant(false)]
		public class aee : ClassRef
		{
			public static aee cbt = new aee();
			public aee() { FInstanceTypeHandle = typeof(TThread).TypeHandle; }
			public virtual object CreateInstance(bool CreateSuspended)
			{
				return Activator.CreateInstance(Type.GetTypeFromHandle(FInstanceTypeHandle), CreateSuspended);
			}
		}
	}
}
