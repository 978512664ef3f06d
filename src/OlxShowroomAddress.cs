/*
 * Holds one postal address with its coordinates as plain mutable text. Every property is a string
 * whose getter and setter store and return the value unchanged, and nothing validates, trims or
 * converts it.
 */
using System.Diagnostics;
using Serenity.ComponentModel;

namespace Obsalin
{
	public class OlxShowroomAddress
	{
		/// <summary>
		/// DebuggerBrowsable(Never) hides each backing field from the debugger's variable view, so
		/// only the public property appears there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _pincode;
		public string Pincode
		{
			get
			{
				return this._pincode;
			}
			set
			{
				this._pincode = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _addressLine1;
		public string addressLine1
		{
			get
			{
				return this._addressLine1;
			}
			set
			{
				this._addressLine1 = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _addressLine2;
		public string addressLine2
		{
			get
			{
				return this._addressLine2;
			}
			set
			{
				this._addressLine2 = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _locality;
		public string locality
		{
			get
			{
				return this._locality;
			}
			set
			{
				this._locality = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _city;
		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				this._city = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _state;
		public string state
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}
		/// <summary>
		/// Latitude and longitude are kept as strings, so a caller that needs numbers must parse
		/// them and handle null or malformed text itself.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _latitude;
		public string latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this._latitude = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _longitude;
		public string longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this._longitude = value;
			}
		}
	}
}
