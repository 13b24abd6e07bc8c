/*
 * Holds eight string values describing one face entry, with no behavior; every member is an
 * auto-property that starts null until assigned.
 */
using Newtonsoft.Json;

namespace FaceService.Models
{
	public class UFaceModel
	{
		public string cropImgPath
		{
			get;
			set;
		}

		public string faceId
		{
			get;
			set;
		}

		public string feature
		{
			get;
			set;
		}

		public string SDKVersion
		{
			get;
			set;
		}

		public string featureKey
		{
			get;
			set;
		}

		public string path
		{
			get;
			set;
		}

		public string personId
		{
			get;
			set;
		}

		public string rect
		{
			get;
			set;
		}
	}
}
