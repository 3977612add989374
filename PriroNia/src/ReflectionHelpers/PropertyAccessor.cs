/*
 * Runs a public method, reads a property or writes a property by name through reflection on the
 * target's runtime type, chosen by the mode. It also has small numeric helpers. For setter modes,
 * args holds the new value first and any index values after it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ReflectionHelpers
{
    internal partial class PropertyAccessor
    {
        #region Methods

        public static bool IsNumeric(object value)
        {
            double num;
            // Parses the value's text with the invariant culture and NumberStyles.Any, so
            // "1,000.5" counts as numeric.
            return double.TryParse(value.ToString(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out num);
        }

        public static bool IsEven(int number)
        {
            // -3 % 2 yields -1, so negative odd numbers still fail the zero test.
            return number % 2 == 0;
        }

        public static object InvokeMember(
                            object target,
                            string name,
                            PropertyAccessor.InvokeMode mode,
                            params object[] args)
        {
            switch (mode)
            {
                case PropertyAccessor.InvokeMode.Method:
                    return target.GetType().GetMethod(name).Invoke(target, args);
                case PropertyAccessor.InvokeMode.SetValue:
                case PropertyAccessor.InvokeMode.SetIndexedValue:
                    PropertyInfo prop = target.GetType().GetProperty(name);
                    object[] targs = null;
                    
                    // For args {v, 2}, targs becomes {2}. A lone value leaves targs null, which
                    // means a non-indexed property.
                    if (args.Length > 1)
                    {
                        targs = new object[args.Length - 1];
                        Array.Copy(args, 1, targs, 0, targs.Length);
                    }

                    try
                    {
                        // Any exception from the setter is swallowed, and the call returns null
                        // either way.
                        prop.SetValue(target, args[0], targs);
                    }
                    catch { }

                    return null;

                case PropertyAccessor.InvokeMode.GetValue:
                    // Here all args are index values. An empty array reads a plain property.
                    return target.GetType().GetProperty(name).GetValue(target, args);

                default:
                    return null;
            }
        }

        #endregion
    }
}
