/*
 * Bundles an int actionType, a deviceID string and a passTime string with a nested SwipeRecord in
 * data. Each is exposed through a get/set property over a private field.
 */
using System.Runtime.CompilerServices;

namespace RemotelyService.Models
{
	public class ReportRecord
	{
		private int _actionType;

		private string _deviceID;

		private string _passTime;

		/// <summary>
		/// This stays null until data is assigned, so code that reads data must allow for a missing
		/// SwipeRecord.
		/// </summary>
		private SwipeRecord _data;

		public int actionType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._actionType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._actionType = value;
			}
		}

		public string deviceID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._deviceID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._deviceID = value;
			}
		}

		public string passTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._passTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._passTime = value;
			}
		}

		public SwipeRecord data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._data;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._data = value;
			}
		}
	}
}
