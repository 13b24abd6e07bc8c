/*
 * Carries pass plus either a single id or a list of ids for a person deletion bound to
 * RspDeletePerson; nothing here checks that one or the other is set.
 */
using FaceService.Models;
using FaceService.Response;
using System.Collections.Generic;

namespace FaceService.Request
{

	public partial class ReqPersonDelete : IUFaceRequest<RspDeletePerson>
	{
		private string passValue;

		private string idValue;

		private List<string> idsValue;

		public string Url
		{
			get
			{
				return this.urlPath;
			}
		}

		public string Method
		{
			get
			{
				return this.httpMethod;
			}
		}

		public string pass
		{
			get
			{
				return this.passValue;
			}
			set
			{
				this.passValue = value;
			}
		}

		public string id
		{
			get
			{
				return this.idValue;
			}
			set
			{
				this.idValue = value;
			}
		}

		/// <summary>
		/// The getter is private, so outside code can assign ids but never read them back.
		/// </summary>
		public List<string> ids
		{
			private get
			{
				return this.idsValue;
			}
			set
			{
				this.idsValue = value;
			}
		}

		public ReqPersonDelete()
		{
		}
	}
}
