/*
 * Carries the pass and faceId values for a face-deletion request through unchecked properties; Url
 * and Method give read-only access to urlPath and httpMethod, and CurrentResult is the response
 * type bound through IUFaceRequest.
 */
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
	public partial class ReqFaceDelete : IUFaceRequest<CurrentResult>
	{
		private string passValue;

		private string faceIdValue;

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

		public string faceId
		{
			get
			{
				return this.faceIdValue;
			}
			set
			{
				this.faceIdValue = value;
			}
		}

		public ReqFaceDelete()
		{
		}
	}
}
