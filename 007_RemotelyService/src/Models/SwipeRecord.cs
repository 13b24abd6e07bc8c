/*
 * Holds twelve values, each behind a public property that reads or writes one private field
 * without validation. cardID, leftCount, endTime, action and floor match QrCodeRecord's properties
 * by name and type, and ReportRecord nests one instance in its data property. time, week, endTime
 * and cardType are plain strings, so no parsing or range checks happen here.
 */
using System.Runtime.CompilerServices;

namespace RemotelyService.Models
{
	public class SwipeRecord
	{
		/// <summary>
		/// cardSN is a string and cardID is an int; they are stored separately, and nothing here
		/// keeps them consistent with each other.
		/// </summary>
		private string _cardSN;

		private int _cardID;

		private string _cardType;

		private string _room;

		private string _time;

		private string _week;

		private int _leftCount;

		private string _endTime;

		private int _action;

		private string _floor;

		private string _userID;

		/// <summary>
		/// userType is an int beside the string userID; an instance built without setting them
		/// holds 0 and null.
		/// </summary>
		private int _userType;

		public string cardSN
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._cardSN;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._cardSN = value;
			}
		}

		public int cardID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._cardID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._cardID = value;
			}
		}

		public string cardType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._cardType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._cardType = value;
			}
		}

		public string room
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._room;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._room = value;
			}
		}

		public string time
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._time;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._time = value;
			}
		}

		public string week
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._week;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._week = value;
			}
		}

		/// <summary>
		/// leftCount and action default to 0 when never assigned, which cannot be told apart from
		/// an explicitly set 0.
		/// </summary>
		public int leftCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._leftCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._leftCount = value;
			}
		}

		public string endTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._endTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._endTime = value;
			}
		}

		public int action
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._action;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._action = value;
			}
		}

		public string floor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._floor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._floor = value;
			}
		}

		public string userID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._userID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._userID = value;
			}
		}

		public int userType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._userType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._userType = value;
			}
		}
	}
}
