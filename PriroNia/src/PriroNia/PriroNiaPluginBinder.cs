/*
 * Resolves type names during deserialization only to types in the executing assembly: it scans
 * that assembly's types first, then falls back to qualifying the name with the assembly's full
 * name, ignoring the requested assembly.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace PriroNia
{
    sealed class PriroNiaPluginBinder : SerializationBinder
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Type BindToType(string assemblyName, string typeName)
        {
            Assembly thisAssem = Assembly.GetExecutingAssembly();
            Type[] alltypes = thisAssem.GetTypes();
            foreach (Type t in alltypes)
            {
                Console.WriteLine(t.AssemblyQualifiedName);
                // A match on either the full name or the assembly-qualified name is accepted, and
                // the first such type in GetTypes order wins.
                if (t.FullName == typeName || t.AssemblyQualifiedName == typeName) return t;
            }
            Type typeToDeserialize = null;
            assemblyName = thisAssem.FullName;
            typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
            return typeToDeserialize;
        }
    }
}
