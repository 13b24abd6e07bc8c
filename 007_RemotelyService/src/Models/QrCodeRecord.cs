/*
 * Carries five values, each behind a public property that reads or writes one private field with
 * no checks: cardID, leftCount and action as ints, endTime and floor as strings. SwipeRecord has
 * properties with the same five names and types.
 */
using System.Runtime.CompilerServices;

namespace RemotelyService.Models
{
	public class QrCodeRecord
	{
		private int _cardID;

		private int _leftCount;

		/// <summary>
		/// endTime is kept as a raw string, and nothing here parses it, so whatever text a caller
		/// assigns is stored and returned unchanged.
		/// </summary>
		private string _endTime;

		private int _action;

		private string _floor;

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
	}
}
