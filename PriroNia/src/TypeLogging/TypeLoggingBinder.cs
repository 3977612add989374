/*
 * Logs each requested type to the console and appends a type-and-assembly line to a text file,
 * then resolves the type by name alone.
 */
using System;

using System.IO;
using System.Runtime.Serialization;
using PriroNia;

namespace TypeLogging
{
    class TypeLoggingBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {   
            Console.WriteLine(typeName);

            StreamWriter sw = File.AppendText(@"c:\types.txt");
            sw.WriteLine(typeName + " - " + assemblyName);
            sw.Close();

            return Type.GetType(typeName);
        }
    }
}
