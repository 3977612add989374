using System.Collections.Generic;

namespace GenericUndoRedo
{
    /// <summary>
    /// Undo and redo stacks of mementos for one subject.
    /// </summary>
    /// <typeparam name="T">Type of the subject the mementos restore</typeparam>
    public class UndoRedoHistory<T>
    {
        T subject;
        Stack<IMemento<T>> undoStack = new Stack<IMemento<T>>();
        Stack<IMemento<T>> redoStack = new Stack<IMemento<T>>();
        CompoundMemento<T> compound;

        public UndoRedoHistory(T subject)
        {
            this.subject = subject;
        }

        public bool CanUndo
        {
            get { return undoStack.Count > 0 || (compound != null && compound.Count > 0); }
        }

        public bool CanRedo
        {
            get { return redoStack.Count > 0; }
        }

        /// <summary>
        /// Records a memento taken before a change. Inside a compound step it joins that step;
        /// otherwise it is a step of its own and the redo steps are dropped.
        /// </summary>
        public void Do(IMemento<T> memento)
        {
            if (compound != null)
            {
                compound.Add(memento);
                return;
            }
            undoStack.Push(memento);
            redoStack.Clear();
        }

        /// <summary>
        /// Starts a compound step. A step still open is closed first, so one left open by an
        /// error is kept rather than swallowing later changes.
        /// </summary>
        public void BeginCompoundDo()
        {
            EndCompoundDo();
            compound = new CompoundMemento<T>();
        }

        /// <summary>
        /// Closes the compound step; one with no memento records nothing.
        /// </summary>
        public void EndCompoundDo()
        {
            CompoundMemento<T> step = compound;
            compound = null;
            if (step != null && step.Count > 0)
                Do(step);
        }

        public void Undo()
        {
            EndCompoundDo();
            redoStack.Push(undoStack.Pop().Restore(subject));
        }

        public void Redo()
        {
            EndCompoundDo();
            undoStack.Push(redoStack.Pop().Restore(subject));
        }

        public void Clear()
        {
            compound = null;
            undoStack.Clear();
            redoStack.Clear();
        }
    }
}
