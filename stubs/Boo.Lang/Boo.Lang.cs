// Stand-in for the Boo runtime (Boo.Lang.dll) that the decompiled UnityScript files call:
// the generator base classes and RuntimeServices.op_Addition, written from their callers.
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;
		protected T _current;

		public T Current => _current;
		object IEnumerator.Current => _current;

		protected bool Yield(int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		protected void YieldDefault(int state)
		{
			_state = state;
			_current = default(T);
		}

		public abstract bool MoveNext();
		public virtual void Reset() { _state = 0; }
		public virtual void Dispose() { }
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Boo's "+" on operands of any type: here always the string concatenation the callers build.
		public static string op_Addition(object lhs, object rhs) => string.Concat(lhs, rhs);
	}
}
