using System;
using System.Collections.Generic;
using System.Linq;

namespace EnumerableReordering
{
    /// <summary>
    /// Every method hands back a sequence rather than changing the source. The result is either the
    /// original reference, when nothing moves, or a new swapped array.
    /// </summary>
    static class SequenceReorder
    {
        /// <summary>
        /// Move item down a specific index.
        /// </summary>
        /// <typeparam name="T">The type of the item being moved.</typeparam>
        /// <param name="source">
        /// The list containing the item being moved.
        /// </param>
        /// <param name="index">The index of the item being moved.</param>
        /// <returns>
        /// The moved list.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// source is null
        /// </exception>
        public static IEnumerable<T> SwapWithNextAt<T>(this IEnumerable<T> source, int index)
        {

            // Checked up front so a null source fails with this name instead of failing inside
            // ToArray.
            if (source == null) throw new ArgumentNullException("source");

            // ToArray enumerates the source once and takes a snapshot. Edits only ever touch this
            // copy, never the caller's collection.
            var a = source.ToArray();

            // If the element is the last one already it cannot be moved down.
            if (index == a.Length - 1) return source;

            // Out-of-range indexes are rejected only inside SwapPairInArray. For example, with 3
            // items, index -1 fails as firstIndex and index 3 fails as secondIndex. Index 2 never
            // gets here, because it returns above.
            return SwapPairInArray(a, index, index + 1);

        }



        /// <summary>
        /// Move specific item down.
        /// </summary>
        /// <typeparam name="T">The type of the item being moved.</typeparam>
        /// <param name="source">
        /// The list containing the item being moved.
        /// </param>
        /// <param name="item">The item being moved.</param>
        /// <returns>
        /// The moved list.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// source is null
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// item is not in source collection.
        /// </exception>
        public static IEnumerable<T> SwapWithNext<T>(this IEnumerable<T> source, T item)
        {

            if (source == null) throw new ArgumentNullException("source");

            var a = source.ToArray();

            // Only the first element equal to item is found, so with duplicates the earliest one
            // moves.
            var itemIndex = Array.FindIndex(a, i => i.Equals(item));
            // Not finding the item is an error here, unlike an index at the edge, which is quietly
            // accepted.
            if (itemIndex == -1) throw new InvalidOperationException();

            // If the element is the last one already it cannot be moved down.
            if (itemIndex == a.Length - 1) return source;

            return SwapPairInArray(a, itemIndex, itemIndex + 1);

        }



        /// <summary>
        /// Move item up a specific index.
        /// </summary>
        /// <typeparam name="T">The type of the item being moved.</typeparam>
        /// <param name="source">
        /// The list containing the item being moved.
        /// </param>
        /// <param name="index">The index of the item being moved.</param>
        /// <returns>
        /// The moved list.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// source is null
        /// </exception>
        public static IEnumerable<T> SwapWithPreviousAt<T>(this IEnumerable<T> source, int index)
        {

            if (source == null) throw new ArgumentNullException("source");

            var a = source.ToArray();

            // If the element is the first one already it cannot be moved up.
            if (index == 0)
                return source;

            // With 3 items, index 3 fails as secondIndex, and index -1 becomes firstIndex -2 and
            // fails there.
            return SwapPairInArray(a, index - 1, index);

        }



        /// <summary>
        /// Move specific item up.
        /// </summary>
        /// <typeparam name="T">The type of the item being moved.</typeparam>
        /// <param name="source">
        /// The list containing the item being moved.
        /// </param>
        /// <param name="item">The item being moved.</param>
        /// <returns>
        /// The moved list.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// source is null
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// item is not in source collection.
        /// </exception>
        public static IEnumerable<T> SwapWithPrevious<T>(this IEnumerable<T> source, T item)
        {

            if (source == null) throw new ArgumentNullException("source");

            var a = source.ToArray();

            // Only the first element equal to item is found, so with duplicates the earliest one
            // moves.
            var itemIndex = Array.FindIndex(a, i => i.Equals(item));
            // Not finding the item is an error here, unlike the first position, which is quietly
            // accepted.
            if (itemIndex == -1) throw new InvalidOperationException();

            // If the element is the first one already it cannot be moved up.
            if (itemIndex == 0) return source;

            return SwapPairInArray(a, itemIndex - 1, itemIndex);

        }



        /// <summary>
        /// Swap the items at 2 specific indexes in a source collection.
        /// </summary>
        /// <typeparam name="T">The type of the items being swapped.</typeparam>
        /// <param name="source">
        /// The collection containing the items being swapped.
        /// </param>
        /// <param name="firstIndex">
        /// The first index of the item being swapped
        /// </param>
        /// <param name="secondIndex">
        /// The second index of the item being swapped
        /// </param>
        /// <returns>
        /// The collection with the provided items swapped.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// source is null
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// firstIndex or secondIndex is outside the range of source.
        /// </exception>
        public static IEnumerable<T> SwapAt<T>(this IEnumerable<T> source, int firstIndex, int secondIndex)
        {

            if (source == null) throw new ArgumentNullException("source");

            // Equal indexes are allowed and return the items in their original order.
            return SwapPairInArray(source.ToArray(), firstIndex, secondIndex);

        }



        /// <summary>
        /// Swap 2 specific items in a source collection.
        /// </summary>
        /// <typeparam name="T">The type of the items being swapped.</typeparam>
        /// <param name="source">
        /// The collection containing the items being swapped.
        /// </param>
        /// <param name="firstIndex">
        /// The first index of the item being swapped
        /// </param>
        /// <param name="secondIndex">
        /// The second index of the item being swapped
        /// </param>
        /// <returns>
        /// The collection with the provided items swapped.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// firstIndex or secondIndex is outside the range of source.
        /// </exception>
        private static IEnumerable<T> SwapPairInArray<T>(T[] source, int firstIndex, int secondIndex)
        {

            // Both indexes are checked before anything is written, so a failed call leaves the
            // array untouched.
            if (firstIndex < 0 || firstIndex >= source.Length)
                throw new ArgumentOutOfRangeException("firstIndex");

            if (secondIndex < 0 || secondIndex >= source.Length)
                throw new ArgumentOutOfRangeException("secondIndex");

            var temp = source[firstIndex];
            source[firstIndex] = source[secondIndex];
            source[secondIndex] = temp;

            // The array is swapped in place and returned as is, so callers receive the array built
            // by ToArray, not the caller's original collection.
            return source;

        }


        /// <summary>
        /// Swap 2 items in a source collection.
        /// </summary>
        /// <typeparam name="T">The type of the items being swapped.</typeparam>
        /// <param name="source">
        /// The collection containing the items being swapped.
        /// </param>
        /// <param name="firstItem">
        /// The first item being swapped
        /// </param>
        /// <param name="secondItem">
        /// The second item being swapped
        /// </param>
        /// <returns>
        /// The collection with the provided items swapped.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// source is null
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// firstItem or secondItem is not in source collection.
        /// </exception>
        public static IEnumerable<T> Swap<T>(this IEnumerable<T> source, T firstItem, T secondItem)
        {

            if (source == null) throw new ArgumentNullException("source");

            var lst = source.ToArray();

            var firstIndex = Array.FindIndex(lst, i => i.Equals(firstItem));
            var secondIndex = Array.FindIndex(lst, i => i.Equals(secondItem));

            // A missing item gives FindIndex a result of -1, which SwapPairInArray rejects as
            // ArgumentOutOfRangeException rather than InvalidOperationException. If both items are
            // equal, both searches find the same first match and the swap leaves the order
            // unchanged.
            return SwapPairInArray(lst, firstIndex, secondIndex);

        }



    }
}
