/*
 * Wraps a UFacePerson value plus pass for a person-creation request bound to RspCreatePerson. The
 * person property stores whatever it is given, null included, without checks, and Url and Method
 * read urlPath and httpMethod.
 */
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
	public partial class ReqPersonCreate : IUFaceRequest<RspCreatePerson>
	{
		private string passValue;

		private UFacePerson personValue;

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

		public UFacePerson person
		{
			get
			{
				return this.personValue;
			}
			set
			{
				this.personValue = value;
			}
		}

		public ReqPersonCreate()
		{
		}
	}
}
