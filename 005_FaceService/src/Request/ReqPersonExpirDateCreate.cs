/*
 * Carries startTime and endTime for one person through personId or for several through personIds,
 * bound to CurrentResult as its response type. The times are kept as strings, so no date format or
 * ordering is enforced here, and both target fields may be set or left null at once.
 */
using FaceService.Models;
using FaceService.Response;
using System.Collections.Generic;

namespace FaceService.Request
{

	public partial class ReqPersonExpirDateCreate : IUFaceRequest<CurrentResult>
	{
		private string personIdValue;

		private List<string> personIdsValue;

		private string passValue;

		private string startTimeValue;

		private string endTimeValue;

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

		/// <summary>
		/// The setter is public but the getter private, so callers can hand in the list yet not
		/// read it back.
		/// </summary>
		public List<string> personIds
		{
			private get
			{
				return this.personIdsValue;
			}
			set
			{
				this.personIdsValue = value;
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

		public string startTime
		{
			get
			{
				return this.startTimeValue;
			}
			set
			{
				this.startTimeValue = value;
			}
		}

		public string endTime
		{
			get
			{
				return this.endTimeValue;
			}
			set
			{
				this.endTimeValue = value;
			}
		}

		public ReqPersonExpirDateCreate()
		{
		}
	}
}
