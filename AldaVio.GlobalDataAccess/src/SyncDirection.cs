using System;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Which side a Sync changes: Import changes this side, Export the incoming side,
	/// Bidirectional both, None neither.
	/// </summary>
	public enum SyncDirection
	{
		None,
		Import,
		Export,
		Bidirectional
	}
}
