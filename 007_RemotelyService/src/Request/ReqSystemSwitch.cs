/*
 * Describes one IRequest<ResponseModel> as a POST to the fixed path /api/device/single/switch,
 * carrying pass and state, which the constructor fills.
 */
using Newtonsoft.Json.Linq;
using RemotelyService.Response;
using System.Runtime.CompilerServices;

namespace RemotelyService.Request
{
	public class ReqSystemSwitch : IRequest<ResponseModel>
	{
		private string _pass;

		private int _state;

		/// <summary>
		/// The constructor stores pwd in pass and state in state through the setters; both
		/// properties stay writable after construction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReqSystemSwitch(string pwd, int state)
		{
			this.pass = pwd;
			this.state = state;
		}

		public string Url
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "/api/device/single/switch";
			}
		}

		public string Method
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "POST";
			}
		}

		public string pass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._pass;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._pass = value;
			}
		}

		public int state
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._state;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._state = value;
			}
		}
	}
}
