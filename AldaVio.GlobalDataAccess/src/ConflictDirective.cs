using System;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// What a Sync does with conflicting rows. With CopyToCoflictdb both conflict collections are
	/// required and the conflicts are copied into them; with None the conflict collections are
	/// optional and used only when given.
	/// </summary>
	public enum ConflictDirective
	{
		None,
		CopyToCoflictdb
	}
}
