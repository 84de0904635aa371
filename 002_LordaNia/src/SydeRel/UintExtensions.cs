/*
 * Loop helpers on a uint count: they run an action, or build a lazy sequence, once for each index
 * from 0 to count minus 1, and they also clamp and zero-pad. A count of 0 runs nothing and yields
 * an empty sequence.
 */
using System;
using System.Collections.Generic;

namespace SydeRel
{
    public static class UintExtensions
    {
        public static void Times(this uint self, Action act)
        {
            for (uint i = 0; i < self; ++i)
            {
                act.Invoke();
            }
        }

        public static void Times(this uint self, Action<uint> act)
        {
            for (uint i = 0; i < self; ++i)
            {
                act.Invoke(i);
            }
        }

        public static IEnumerable<TResult> ToSequence<TResult>(this uint self, Func<TResult> selection)
        {
            // The sequence is lazy: selection runs again each time it is enumerated, and not at
            // all until then.
            for (uint i = 0; i < self; ++i)
            {
                yield return selection();
            }
        }

        public static IEnumerable<TResult> ToSequence<TResult>(this uint self, Func<uint, TResult> selection)
        {
            for (uint i = 0; i < self; ++i)
            {
                yield return selection(i);
            }
        }

        public static uint Clamp(this uint self, uint min, uint max)
        {
            // When min is above max the result is max, so 5.Clamp(7, 3) gives 3.
            return Math.Min(max, Math.Max(min, self));
        }

        public static string ZeroFill(this uint self, int numberOfDigits)
        {
            // The "D" format pads with leading zeros but never truncates: 7 with 3 digits gives
            // "007", and 1234 with 2 gives "1234".
            return self.ToString("D" + numberOfDigits);
        }
    }
}
