/*
 * Carries pass and personId for a face lookup bound to the RspFindFace response type; both
 * properties store values unchecked, and Url and Method are read-only views of urlPath and
 * httpMethod.
 */
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{

	public partial class ReqFindFace : IUFaceRequest<RspFindFace>
	{
		private string passValue;

		private string personIdValue;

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

		public string personId
		{
			get
			{
				return this.personIdValue;
			}
			set
			{
				this.personIdValue = value;
			}
		}

		public ReqFindFace()
		{
		}
	}
}
