using System;
using System.Collections.Generic;
using System.Linq;

namespace SequenceSwapping
{
    /// <summary>
    /// Every method here copies the sequence into a new array before swapping, so the source
    /// sequence itself is never reordered and the caller must use the returned sequence.
    /// </summary>
    internal static class SequenceSwapExtensions
    {
        /// <summary>
        /// Swaps the element at index with the one after it; the last index returns the source
        /// unchanged, and any other out-of-range index throws ArgumentOutOfRangeException.
        /// </summary>
        public static IEnumerable<T> SwapWithNext<T>(this IEnumerable<T> source, int index)
        {
            // Throws an ArgumentNullException if the given sequence is null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Enumerates the whole sequence into a staging array.
            T[] bfr = source.ToArray();

            // Shortcut for when the index is already the max it can be and
            // will not be moved.
            if (index == ((bfr.Length - 1))) return source;

            // Swap the two and return the sequence.
            return MoveImp(bfr, index, index + 1);
        }

        /// <summary>
        /// Swaps the first element equal to item with the one after it, so with duplicates only the
        /// earliest match moves.
        /// </summary>
        public static IEnumerable<T> SwapItemWithNext<T>(this IEnumerable<T> source, T item)
        {
            // Throws an ArgumentNullException if the given sequence is null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Enumerates the whole sequence into a staging array.
            T[] bfr = source.ToArray();

            // Try to find the item.
            int index = Array.FindIndex(bfr, i => i.Equals(item));

            // Will throw an InvalidOperationException if item was not found in the sequence.
            if (index == -1)
            {
                // No element satisfied the condition.
                throw new InvalidOperationException();
            }
            // Shortcut for when the index is already the max it can be and
            // will not be moved.
            if (index == ((bfr.Length - 1))) return source;

            // Swap the two and return the sequence.
            return MoveImp(bfr, index, index + 1);
        }

        /// <summary>
        /// Mirror of SwapWithNext: index 0 returns the source unchanged, and a negative or too
        /// large index throws.
        /// </summary>
        public static IEnumerable<T> SwapWithPrevious<T>(this IEnumerable<T> source, int index)
        {
            // Throws an ArgumentNullException if the given sequence is null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Enumerates the whole sequence into a staging array.
            T[] bfr = source.ToArray();

            // Shortcut for when the index is already the min it can be and
            // will not be moved.
            if (index == (0)) return source;

            // Swap the two and return the sequence.
            return MoveImp(bfr, index - 1, index);
        }

        /// <summary>
        /// Matches by Equals on each element, so a null element in the sequence throws before the
        /// search finishes.
        /// </summary>
        public static IEnumerable<T> SwapItemWithPrevious<T>(this IEnumerable<T> source, T item)
        {
            // Throws an ArgumentNullException if the given sequence is null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Enumerates the whole sequence into a staging array.
            T[] bfr = source.ToArray();

            // Try to find the item.
            int index = Array.FindIndex(bfr, i => i.Equals(item));

            // Will throw an InvalidOperationException if item was not found in the sequence.
            if (index == -1)
            {
                // No element satisfied the condition.
                throw new InvalidOperationException();
            }
            // Shortcut for when the index is already the min it can be and
            // will not be moved.
            if (index == (0)) return source;

            // Swap the two and return the sequence.
            return MoveImp(bfr, index - 1, index);
        }

        /// <summary>
        /// Equal indexes are allowed and leave the order unchanged.
        /// </summary>
        public static IEnumerable<T> SwapByIndex<T>(this IEnumerable<T> source, int firstIndex, int secondIndex)
        {
            // Throws an ArgumentNullException if the given sequence is null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Enumerates the whole sequence into a staging array.
            T[] bfr = source.ToArray();

            // Swap the two and return the sequence.
            return MoveImp(bfr, firstIndex, secondIndex);
        }

        // This does the actual moving around of items within the staging array.
        private static IEnumerable<T> MoveImp<T>(T[] bfr, int firstIndex, int secondIndex)
        {
            // Check index range.
            if (firstIndex < 0 || firstIndex >= bfr.Length)
            {
                // Reached for example by SwapWithPrevious with a negative index, since index - 1
                // is checked here.
                throw new ArgumentOutOfRangeException("firstIndex");
            }

            // Check index range.
            if (secondIndex < 0 || secondIndex >= bfr.Length)
            {
                throw new ArgumentOutOfRangeException("secondIndex");
            }

            // Let's do the swap.
            T item = bfr[firstIndex];
            // Swaps through a temporary, so for {a, b, c} with indexes 0 and 2 the result is {c,
            // b, a}.
            bfr[firstIndex] = bfr[secondIndex];
            bfr[secondIndex] = item;

            // Return the re-ordered sequence.
            return bfr;
        }

        /// <summary>
        /// If either item is missing, FindIndex gives -1 and MoveImp throws
        /// ArgumentOutOfRangeException instead of InvalidOperationException.
        /// </summary>
        public static IEnumerable<T> SwapItems<T>(this IEnumerable<T> source, T firstItem, T secondItem)
        {
            // Throws an ArgumentNullException if the given sequence is null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Enumerates the whole sequence into a staging array.
            T[] bfr = source.ToArray();

            // Try to find the first item.
            int firstIndex = Array.FindIndex(bfr, i => i.Equals(firstItem));

            // Try to find the second item.
            int secondIndex = Array.FindIndex(bfr, i => i.Equals(secondItem));

            // Perform the swap.
            return MoveImp(bfr, firstIndex, secondIndex);
        }
    }
}
