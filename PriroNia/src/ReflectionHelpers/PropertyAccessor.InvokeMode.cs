namespace ReflectionHelpers
{
    internal partial class PropertyAccessor
    {
        /// <summary>
        /// How InvokeMember reaches the member: calls a method, sets a property (args[0] the value,
        /// any further args its index) or gets one (args its index).
        /// </summary>
        public enum InvokeMode
        {
            Method,
            SetValue,
            SetIndexedValue,
            GetValue
        }
    }
}
