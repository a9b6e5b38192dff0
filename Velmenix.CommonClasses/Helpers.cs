using System;
using System.Collections.Generic;
using System.Threading;

namespace Velmenix.CommonClasses
{
    public static class BasicTypesHelper
    {
        static readonly Random random = new Random();

        /// <summary>
        /// Removes repeated items, keeping the first of each.
        /// </summary>
        public static void RemoveDuplicates<T>(this List<T> list)
        {
            // HashSet.Add returns false for an item already seen, so later copies are removed and
            // order is kept; the type's default equality decides what counts as a repeat.
            HashSet<T> seen = new HashSet<T>();
            list.RemoveAll(item => !seen.Add(item));
        }

        /// <summary>
        /// Puts the items in random order (Fisher-Yates).
        /// </summary>
        public static void Shuffle<T>(this IList<T> list)
        {
            // Random is not thread-safe, so every shuffle runs under this lock.
            lock (random)
            {
                for (int i = list.Count - 1; i > 0; i--)
                {
                    // j runs from 0 to i inclusive, so an item may stay in place; for example, i =
                    // 3 picks among 4 slots.
                    int j = random.Next(i + 1);
                    T tmp = list[i];
                    list[i] = list[j];
                    list[j] = tmp;
                }
            }
        }
    }

    public static class SystemHelper
    {
        /// <summary>
        /// Stops a thread; true when it is no longer running.
        /// </summary>
        public static bool KillThread(Thread thread)
        {
            if (thread == null)
                return true;
            try
            {
                // Join waits at most 1000 ms. Any exception is swallowed, and the result comes
                // only from IsAlive.
                thread.Abort();
                thread.Join(1000);
            }
            catch
            {
            }
            return !thread.IsAlive;
        }
    }
}
