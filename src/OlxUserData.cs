/*
 * Carries one user's profile as mutable properties, each a plain get/set over a field hidden from
 * the debugger, with no checks on assignment. It links to the other types: images holds
 * OlxUserImages entries and showroom_address holds an OlxShowroomAddress, and both stay null until
 * set.
 */
using System.Diagnostics;
using Serenity.ComponentModel;

namespace Obsalin
{
	public class OlxUserData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _about;
		public string about
		{
			get
			{
				return this._about;
			}
			set
			{
				this._about = value;
			}
		}
		/// <summary>
		/// Booleans default to false, so an object that was never filled in reads as not anonymous,
		/// not banned, not a business and with no visible phone.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _anonymous;
		public bool anonymous
		{
			get
			{
				return this._anonymous;
			}
			set
			{
				this._anonymous = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _hasPhone;
		public bool has_phone
		{
			get
			{
				return this._hasPhone;
			}
			set
			{
				this._hasPhone = value;
			}
		}
		/// <summary>
		/// This id is an int, while OlxUserImages.id is a long, so an image id cannot be assumed to
		/// fit in this field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _id;
		public int id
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
		/// <summary>
		/// The getter returns the same array reference, so changes made to its elements through it
		/// are seen by every holder of this object.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		OlxUserImages[] _images;
		public OlxUserImages[] images
		{
			get
			{
				return this._images;
			}
			set
			{
				this._images = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _isBanned;
		public bool is_banned
		{
			get
			{
				return this._isBanned;
			}
			set
			{
				this._isBanned = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _isBusiness;
		public bool is_business
		{
			get
			{
				return this._isBusiness;
			}
			set
			{
				this._isBusiness = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _isPhoneVisible;
		public bool is_phone_visible
		{
			get
			{
				return this._isPhoneVisible;
			}
			set
			{
				this._isPhoneVisible = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _lang;
		public string lang
		{
			get
			{
				return this._lang;
			}
			set
			{
				this._lang = value;
			}
		}
		/// <summary>
		/// locations is typed object, so any value can be stored here, and readers must test its
		/// runtime type before using it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		object _locations;
		public object locations
		{
			get
			{
				return this._locations;
			}
			set
			{
				this._locations = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _name;
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _nameProvided;
		public bool name_provided
		{
			get
			{
				return this._nameProvided;
			}
			set
			{
				this._nameProvided = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _phone;
		public string phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				this._phone = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		OlxShowroomAddress _showroomAddress;
		public OlxShowroomAddress showroom_address
		{
			get
			{
				return this._showroomAddress;
			}
			set
			{
				this._showroomAddress = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _verificationStatus;
		public string verification_status
		{
			get
			{
				return this._verificationStatus;
			}
			set
			{
				this._verificationStatus = value;
			}
		}
	}
}
