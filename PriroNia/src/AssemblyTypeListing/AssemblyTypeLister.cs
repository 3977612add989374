/*
 * Resolves deserialized type names, printing each executing-assembly type it checks while
 * searching for a full-name match.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

using PriroNia;

namespace AssemblyTypeListing
{
    sealed class AssemblyTypeLister : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type t in Assembly.GetExecutingAssembly().GetTypes())
            {
                Console.WriteLine(t.FullName);

                if (typeName == t.FullName)
                    return t;
            }

            // With no match, the requested assembly name is ignored and the type is looked up in
            // the executing assembly instead.
            assemblyName = Assembly.GetExecutingAssembly().FullName;

            return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
        }
    }
}
