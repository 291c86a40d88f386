using System;

// The helpers StringResolver names. They exist only so that it compiles: the embedded resource that it reads is
// not in the sources, so a lookup stops there at run time.
internal static partial class StringResolver
{
	[Flags]
	private enum StackFlags
	{
		OwnCaller = 1,
		ForeignCaller = 2,
		NoCaller = 4,
		ReflectionCaller = 8
	}
}

internal static class EntropySource
{
	internal static long GetValue()
	{
		return Environment.TickCount;
	}
}

internal interface IAwaitState<T> : IDisposable
{
	bool MoveNext();

	T GetCurrent();
}

internal static class StateMachineHost
{
	/// <summary>A state machine with a current value and no further steps.</summary>
	internal sealed class ChainStateMachine : IAwaitState<int>
	{
		private readonly int state;

		public ChainStateMachine(int state)
		{
			this.state = state;
		}

		public int Current { get; set; }

		public IAwaitState<int> GetState()
		{
			return this;
		}

		public bool MoveNext()
		{
			return false;
		}

		public int GetCurrent()
		{
			return Current;
		}

		public void Dispose()
		{
		}
	}
}
