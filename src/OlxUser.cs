/*
 * Wraps a single OlxUserData in data, and the empty constructor leaves it null until a caller
 * assigns it.
 */
using System.Diagnostics;
using Serenity.ComponentModel;

namespace Obsalin
{
	public class OlxUser
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		OlxUserData _data;
		public OlxUserData data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}
		public OlxUser()
		{
		}
	}
}
