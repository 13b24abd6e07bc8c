/*
 * A generic result envelope carries an int Code, an int Result, a Success flag, a payload of type
 * T and a message string. Code is an auto-property, while the other four use explicit backing
 * fields.
 */
using System.Runtime.CompilerServices;

namespace RemotelyService.Models
{
	public class ResultInfo<T>
	{
		public int Code { get; set; }

		private int _result;

		/// <summary>
		/// Success starts true, so a new instance reads as successful until a caller sets it to
		/// false; Code and Result start at 0.
		/// </summary>
		private bool _success = true;

		private T _data;

		private string _msg;

		public int Result
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._result = value;
			}
		}

		public bool Success
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._success;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._success = value;
			}
		}

		public T Data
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

		public string Msg
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._msg;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._msg = value;
			}
		}
	}
}
