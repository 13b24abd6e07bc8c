/*
 * Mirrors ReqFaceCreate field for field, holding pass, personId, faceId, imgBase64 and isEasyWay
 * in properties that store whatever they are given, null included. Url and Method read urlPath and
 * httpMethod with no setter, and CurrentResult is the paired response type.
 */
using FaceService.Models;
using FaceService.Response;

namespace FaceService.Request
{
	public partial class ReqFaceUpdate : IUFaceRequest<CurrentResult>
	{
		private string passValue;

		private string personIdValue;

		private string faceIdValue;

		private string imgBase64Value;

		/// <summary>
		/// Stays false until a caller sets isEasyWay.
		/// </summary>
		private bool isEasyWayValue;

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

		public string imgBase64
		{
			get
			{
				return this.imgBase64Value;
			}
			set
			{
				this.imgBase64Value = value;
			}
		}

		public bool isEasyWay
		{
			get
			{
				return this.isEasyWayValue;
			}
			set
			{
				this.isEasyWayValue = value;
			}
		}

		public ReqFaceUpdate()
		{
		}
	}
}
