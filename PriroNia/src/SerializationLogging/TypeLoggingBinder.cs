/*
 * Binds each type named in a serialized stream by echoing its name to the console, appending a
 * "type - assembly" line to a log file, and then resolving the type from its name alone, so the
 * assembly name is recorded but never used for lookup.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.IO;

namespace SerializationLogging
{
    partial class TypeLoggingBinder : SerializationBinder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeLoggingBinder()
        {
            InitializeBinder(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Type BindToType(string assemblyName, string typeName)
        {
            LogMessage(typeName);
            // The file is opened for appending and created if absent, and it is reopened and
            // closed for every bound type.
            object sw = OpenLogFile("c:\\types.txt");
            WriteLogLine(sw, typeName + " - " + assemblyName);
            ((TextWriter)sw).Close();
            // An unqualified name resolves only against the calling assembly and mscorlib;
            // otherwise null is returned.
            return ResolveType(typeName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogMessage(object message)
        {
            Console.WriteLine((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OpenLogFile(object path)
        {
            return File.AppendText((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteLogLine(object writer, object line)
        {
            ((TextWriter)writer).WriteLine((string)line);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ResolveType(object typeName)
        {
            return Type.GetType((string)typeName);
        }
    }
}
