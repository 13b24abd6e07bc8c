/*
 * Carries pass, personId and the paging values index and length for a person query bound to
 * RspQueryPerson. All are unchecked get/set properties over private fields, and Url and Method
 * read urlPath and httpMethod without setters.
 */
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
	public partial class ReqQueryPerson : IUFaceRequest<RspQueryPerson>
	{
		private string passValue;

		private string personIdValue;

		/// <summary>
		/// index and length default to 0 and accept negatives, since no bounds are applied here.
		/// </summary>
		private int indexValue;

		private int lengthValue;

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

		public int index
		{
			get
			{
				return this.indexValue;
			}
			set
			{
				this.indexValue = value;
			}
		}

		public int length
		{
			get
			{
				return this.lengthValue;
			}
			set
			{
				this.lengthValue = value;
			}
		}

		public ReqQueryPerson()
		{
		}
	}
}
