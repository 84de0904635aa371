/*
 * Lets callers invoke optional callbacks without a null check; the scene and 3D code use it for
 * onCreated and onEnded parameters that default to null.
 */
using System;

namespace SydeRel
{
	/// <summary>
	/// Calls a delegate that may be null: an unset callback does nothing, and an unset function gives
	/// the default value passed last (or the type's default).
	/// </summary>
	public static class ActionExtensions
	{
		public static void Call(this Action action)
		{
			// A null action is skipped without error.
			if (action != null) action();
		}

		/// <summary>
		/// The caller evaluates the arguments even when the action is null.
		/// </summary>
		public static void Call<T1>(this Action<T1> action, T1 arg1)
		{
			if (action != null) action(arg1);
		}

		public static void Call<T1, T2>(this Action<T1, T2> action, T1 arg1, T2 arg2)
		{
			if (action != null) action(arg1, arg2);
		}

		public static void Call<T1, T2, T3>(this Action<T1, T2, T3> action, T1 arg1, T2 arg2, T3 arg3)
		{
			if (action != null) action(arg1, arg2, arg3);
		}

		public static void Call<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> action, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
		{
			if (action != null) action(arg1, arg2, arg3, arg4);
		}

		public static TResult Call<TResult>(this Func<TResult> func, TResult defaultValue = default(TResult))
		{
			// With no delegate, the caller's defaultValue comes back; for Func<int> with no
			// default given, that is 0.
			return func != null ? func() : defaultValue;
		}

		public static TResult Call<T1, TResult>(this Func<T1, TResult> func, T1 arg1, TResult defaultValue = default(TResult))
		{
			return func != null ? func(arg1) : defaultValue;
		}

		public static TResult Call<T1, T2, TResult>(this Func<T1, T2, TResult> func, T1 arg1, T2 arg2, TResult defaultValue = default(TResult))
		{
			return func != null ? func(arg1, arg2) : defaultValue;
		}

		public static TResult Call<T1, T2, T3, TResult>(this Func<T1, T2, T3, TResult> func, T1 arg1, T2 arg2, T3 arg3, TResult defaultValue = default(TResult))
		{
			return func != null ? func(arg1, arg2, arg3) : defaultValue;
		}

		public static TResult Call<T1, T2, T3, T4, TResult>(this Func<T1, T2, T3, T4, TResult> func, T1 arg1, T2 arg2, T3 arg3, T4 arg4, TResult defaultValue = default(TResult))
		{
			// The same null rule holds for every arity, up to four arguments.
			return func != null ? func(arg1, arg2, arg3, arg4) : defaultValue;
		}
	}
}
