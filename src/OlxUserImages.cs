/*
 * Describes one image entry for a user: an external id, a URL, a height and a numeric id, all
 * stored exactly as given without checks.
 */
using System.Diagnostics;
using Serenity.ComponentModel;

namespace Obsalin
{
	public class OlxUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _externalId;
		public string external_id
		{
			get
			{
				return this._externalId;
			}
			set
			{
				this._externalId = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _height;
		public int height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
			}
		}
		/// <summary>
		/// The id is a long, so values beyond the int range are held without overflow.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		long _id;
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _url;
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}
	}
}
