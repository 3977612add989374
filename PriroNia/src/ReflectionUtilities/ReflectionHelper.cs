/*
 * Small reflection helpers. IsNumeric tests whether an object's text parses as a number, and
 * IsEven checks parity. InvokeMember picks its action by MemberKind: it reads a property, writes
 * one (Set and Invokee share this path), or calls a method found by name alone.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace ReflectionUtilities
{
    partial class ReflectionHelper
    {
        public static bool IsNumeric(object value)
        {
            // NumberStyles.Any with the invariant culture also accepts text such as "1,000" or "
            // -2.5e3 ". The parsed value is discarded.
            return Double.TryParse(value.ToString(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double result);
        }

        public static bool IsEven(int value)
        {
            return (value % 2 == 0);
        }

        public static object InvokeMember(object target, string memberName, MemberKind kind, params object[] args)
        {
            switch (kind)
            {
                case MemberKind.Get:
                    return target.GetType().GetProperty(memberName).GetValue(target, args);

                case MemberKind.Set:
                case MemberKind.Invokee:
                    {
                        PropertyInfo property = target.GetType().GetProperty(memberName);
                        try
                        {
                            // args[0] is the new value, and any further args become indexer
                            // arguments; args {v, 2} sets this[2] to v. Exceptions from this write
                            // are caught, and the path returns null.
                            Object[] index = null;
                            if (args.Length > 1)
                            {
                                index = new Object[args.Length - 1];
                                Array.Copy(args, 1, index, 0, index.Length);
                            }
                            property.SetValue(target, args[0], index);
                        }
                        catch { }
                        break;
                    }
                case MemberKind.Invoke:
                    return target.GetType().GetMethod(memberName).Invoke(target, args);
            }

            return null;
        }
    }
}
