/*
 * Carries pass and an id for a person lookup bound to RspFindPerson; the property is named id
 * rather than personId, and Url and Method only read urlPath and httpMethod.
 */
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
	public partial class ReqFindPerson : IUFaceRequest<RspFindPerson>
	{
		private string passValue;

		private string idValue;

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

		public ReqFindPerson()
		{
		}
	}
}
