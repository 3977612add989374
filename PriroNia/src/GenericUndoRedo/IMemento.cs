namespace GenericUndoRedo {
    
    
    /// <summary>
    /// Implementation Memento Pattern to GenericUndoRedo assist
    /// </summary>
    /// <typeparam name="T">Generic class to use pattern strong typed</typeparam>
    public interface IMemento<T> {
        
        /// <summary>
        /// Restore to origins value
        /// </summary>
        /// <param name="target">Target Object to Restore</param>
        /// <returns>Memento</returns>
        global::GenericUndoRedo.IMemento<T> Restore(T target);
    }
}
