/*
 * Holds one person's data: string identifiers and text, integer type and permission values, and a
 * long creation time.
 */
using Newtonsoft.Json;

namespace FaceService.Models
{
	public class UFacePerson
	{
		public string id
		{
			get;
			set;
		}

		public string name
		{
			get;
			set;
		}

		public int type
		{
			get;
			set;
		}

		public string idcardNum
		{
			get;
			set;
		}

		public string iDNumber
		{
			get;
			set;
		}

		/// <summary>
		/// These four int values default to zero when never assigned.
		/// </summary>
		public int facePermission
		{
			get;
			set;
		}

		public int idCardPermission
		{
			get;
			set;
		}

		public int faceAndCardPermission
		{
			get;
			set;
		}

		public int iDPermission
		{
			get;
			set;
		}

		public string tag
		{
			get;
			set;
		}

		public string phone
		{
			get;
			set;
		}

		public long createTime
		{
			get;
			set;
		}
	}
}
