using System;
using System.Collections;

namespace Assets.Plugins.Async
{
	/// <summary>
	/// A <see cref="Promise{T}"/> that runs an iterator on the engine's frames, one step a frame:
	/// <c>null</c> waits a frame, an <see cref="IAsyncResult"/> (a promise too) is waited for,
	/// the last value of type <typeparamref name="T"/> becomes the result and an exception fails it.
	/// </summary>
	public class Coroutine<T> : Promise<T>
	{
		private readonly IEnumerator routine;
		private T lastResult;

		public Coroutine(IEnumerable routine)
		{
			this.routine = routine.GetEnumerator();
			UnitySynchronizationContext.GetInstance().StartCoroutine(this.Run());
		}

		private IEnumerator Run()
		{
			while (true)
			{
				try
				{
					if (!this.routine.MoveNext()) break;
				}
				catch (Exception error)
				{
					this.TrySetFailed(error);
					yield break;
				}

				var current = this.routine.Current;
				if (current is T) this.lastResult = (T)current;
				var asyncResult = current as IAsyncResult;
				if (asyncResult != null)
				{
					while (!asyncResult.IsCompleted) yield return null;
				}
				else if (current == null)
				{
					yield return null;
				}
			}
			this.TrySetResult(this.lastResult);
		}
	}
}
