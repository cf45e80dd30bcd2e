using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Assets.Plugins.Async
{
	/// <summary>
	/// A result that comes later: completed once, with a value or with a failure. It is an
	/// <see cref="IAsyncResult"/>, so it can be waited for on its wait handle or polled by
	/// <see cref="IsCompleted"/> from the frame loop.
	/// </summary>
	public class Promise<T> : IAsyncResult
	{
		private readonly Object syncLock = new Object();
		private readonly AsyncCallback callback;
		private ManualResetEvent waitHandle;
		private T result;
		private ExceptionDispatchInfo error;
		private volatile Boolean isCompleted;

		/// <summary>
		/// Gets the state object given to the constructor, kept for the code that completes the promise.
		/// </summary>
		public Object PromiseState { get; private set; }
		public Object AsyncState { get; private set; }
		public Boolean IsCompleted { get { return this.isCompleted; } }
		public Boolean CompletedSynchronously { get { return false; } }
		public WaitHandle AsyncWaitHandle
		{
			get
			{
				lock (this.syncLock) return this.waitHandle ?? (this.waitHandle = new ManualResetEvent(this.isCompleted));
			}
		}

		public Promise() : this(null, null, null) { }
		/// <param name="callback">Called once the promise is completed. Optional.</param>
		/// <param name="asyncState">Returned as <see cref="AsyncState"/>. Optional.</param>
		/// <param name="promiseState">Returned as <see cref="PromiseState"/>. Optional.</param>
		public Promise(AsyncCallback callback, Object asyncState, Object promiseState)
		{
			this.callback = callback;
			this.AsyncState = asyncState;
			this.PromiseState = promiseState;
		}

		public void SetResult(T value)
		{
			if (!this.TrySetResult(value)) throw new InvalidOperationException("The promise is already completed.");
		}
		public Boolean TrySetResult(T value)
		{
			return this.TryComplete(value, null);
		}
		public void SetFailed(Exception error)
		{
			if (!this.TrySetFailed(error)) throw new InvalidOperationException("The promise is already completed.");
		}
		public Boolean TrySetFailed(Exception error)
		{
			if (error == null) throw new ArgumentNullException("error");
			return this.TryComplete(default(T), ExceptionDispatchInfo.Capture(error));
		}

		/// <summary>
		/// Returns the result of a completed promise, or throws the exception it failed with.
		/// </summary>
		/// <exception cref="InvalidOperationException">The promise is not completed yet.</exception>
		public T GetResult()
		{
			if (!this.isCompleted) throw new InvalidOperationException("The promise is not completed yet.");
			if (this.error != null) this.error.Throw();
			return this.result;
		}

		private Boolean TryComplete(T value, ExceptionDispatchInfo failure)
		{
			lock (this.syncLock)
			{
				if (this.isCompleted) return false;
				this.result = value;
				this.error = failure;
				this.isCompleted = true;
				if (this.waitHandle != null) this.waitHandle.Set();
			}
			if (this.callback != null) this.callback(this);
			return true;
		}
	}
}
