/*
 * Holds one record as auto-properties: mostly integer codes, some strings, a long time value and a
 * flag; nothing here checks or converts values.
 */
using Newtonsoft.Json;

namespace FaceService.Models
{
	public class UFaceRecord
	{
		public int id
		{
			get;
			set;
		}

		public string personId
		{
			get;
			set;
		}

		public int aliveType
		{
			get;
			set;
		}

		public string cardNo
		{
			get;
			set;
		}

		public string idcardNum
		{
			get;
			set;
		}

		public int identifyType
		{
			get;
			set;
		}

		public int isImgDeleted
		{
			get;
			set;
		}

		/// <summary>
		/// Defaults to true, unlike every other member here, so a record built or deserialized
		/// without this value still reads true.
		/// </summary>
		public bool isPass { get; set; } = true;


		public int model
		{
			get;
			set;
		}

		public string name
		{
			get;
			set;
		}

		public int passTimeType
		{
			get;
			set;
		}

		public string path
		{
			get;
			set;
		}

		public int recModeType
		{
			get;
			set;
		}

		public int permissionTimeType
		{
			get;
			set;
		}

		public int recType
		{
			get;
			set;
		}

		public int state
		{
			get;
			set;
		}

		public long time
		{
			get;
			set;
		}
	}
}
