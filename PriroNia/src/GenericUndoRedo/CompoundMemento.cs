using System.Collections.Generic;

namespace GenericUndoRedo
{
    /// <summary>
    /// Several mementos recorded as one undo step.
    /// </summary>
    /// <typeparam name="T">Type of the object the mementos restore</typeparam>
    public class CompoundMemento<T> : IMemento<T>
    {
        List<IMemento<T>> parts = new List<IMemento<T>>();

        public int Count
        {
            get { return parts.Count; }
        }

        public void Add(IMemento<T> memento)
        {
            parts.Add(memento);
        }

        /// <summary>
        /// Restores the parts from the last recorded to the first and returns their opposites as
        /// one step, which restores them in the opposite order again.
        /// </summary>
        public IMemento<T> Restore(T target)
        {
            CompoundMemento<T> inverse = new CompoundMemento<T>();
            for (int i = parts.Count - 1; i >= 0; i--)
            {
                inverse.Add(parts[i].Restore(target));
            }
            return inverse;
        }
    }
}
