/*
 * Reads, writes and invokes members of an object by name through reflection, choosing the action
 * from an AccessKind. It also has two small numeric checks.
 */
using System;
using System.Reflection;
using System.Globalization;

namespace ReflectionAccess
{

    internal partial class ReflectiveInvoker
    {
        public static bool IsNumeric(object value)
        {
            double parsed;
            // Parses the value's text with any number style and invariant culture, so "1,234.5"
            // counts as numeric.
            return double.TryParse(value.ToString(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out parsed);
        }
        public static bool IsEven(int number)
        {
            return number % 2 == 0; ;
        }
        public static object InvokeMember(object target, string name, AccessKind kind, params object[] args)
        {
            switch (kind)
            {
                case AccessKind.Get:
                    // For a get, all args are index arguments, so an empty array reads a plain
                    // property.
                    return target.GetType().GetProperty(name).GetValue(target, args);
                case AccessKind.Let:
                case AccessKind.Set:
                    var property = target.GetType().GetProperty(name);
                    object[] index = null;
                    // args[0] is the new value and the rest are index arguments, so args {5, 2}
                    // stores 5 at index 2.
                    if (args.Length > 1)
                    {
                        index = new object[args.Length - 1];
                        Array.Copy(args, 1, index, 0, args.Length - 1);
                    }
                    try
                    {
                        property.SetValue(target, args[0], index);
                    }
                    catch
                    {
                    }
                    break;
                case AccessKind.Method:
                    return target.GetType().GetMethod(name).Invoke(target, args);
            }

            // Let and Set end here, so both a successful and a failed set return null.
            return null;
        }
    }
}
