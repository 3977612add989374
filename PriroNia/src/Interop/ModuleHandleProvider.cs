using System;

namespace Interop
{
    /// <summary>
    /// Type handles of this module by metadata token.
    /// </summary>
    internal static class ModuleHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return typeof(ModuleHandleProvider).Module.ResolveType(token).TypeHandle;
        }
    }
}
