using System.Collections.Generic;
using TypeRunner.Library.Entity;
using TypeRunner.Library.Exceptions;

namespace TypeRunner.Library
{
	public partial class ConfigRepository
	{
		/// <summary>
		/// Add alias
		/// </summary>
		/// <exception cref ="AliasAlreadyExistException">throw if add an exists alias.</exception>
		public void AddAlias(string aliasName , string [] commands)
		{
			// Default string comparison, so names differing only in case are separate aliases.
			if (this.aliasCache .ContainsKey (aliasName))
			{
				throw new AliasAlreadyExistException();
			}
			else
			{
				AliasEntity  ae=new AliasEntity ();
				ae.Name =aliasName;
				// A null commands array throws here, before the cache is touched.
				foreach(string c in commands)
				{
					ae.Commands.Add(c);
				}
				this.aliasCache.Add (ae.Name ,ae  );
			}
		}


		/// <summary>
		/// Remove alias
		/// </summary>
		/// <exception cref="AliasNotExistException">throw if remove not exist alias.</exception>
		public void RemoveAlias(string aliasName)
		{
			if (this.AliasCache.ContainsKey (aliasName))
			{
				this.AliasCache.Remove (aliasName);
			}
			else
			{
				throw new AliasNotExistException ();
			}
		}
	}
}
