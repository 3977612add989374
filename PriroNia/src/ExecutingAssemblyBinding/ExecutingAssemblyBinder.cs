/*
 * Binds each deserialized type name to the executing assembly, discarding the stream's recorded
 * assembly name; Type.GetType yields null when the type isn't found.
 */
using System;
using PriroNia;

namespace ExecutingAssemblyBinding
{
    sealed class ExecutingAssemblyBinder : System.Runtime.Serialization.SerializationBinder
        {            
            public override Type BindToType(string assemblyName, string typeName)
            {                
                assemblyName = System.Reflection.Assembly.GetExecutingAssembly().FullName;

                return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
            }
        }
}
