using System.Runtime.CompilerServices;

namespace Helpers
{
	/// <summary>
	/// Every member is empty, so calling or constructing it has no effect.
	/// </summary>
	internal class NoOpHelper
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoOpHelper()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static NoOpHelper()
		{
		}
	}
}
