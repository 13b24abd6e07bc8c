/*
 * Carries the query inputs for a face-record request, typed as DateTime and int where most other
 * requests here use only strings, and bound to RspFaceRecords as its response type. Every property
 * is an unchecked get/set over a private field.
 */
using FaceService.Models;
using FaceService.Response;
using System;

namespace FaceService.Request
{
	public partial class ReqFaceRecords : IUFaceRequest<RspFaceRecords>
	{
		private string passValue;

		private string personIdValue;

		/// <summary>
		/// Unless set, startTime and endTime stay at DateTime.MinValue, the struct default, and
		/// nothing checks that startTime comes before endTime.
		/// </summary>
		private DateTime startTimeValue;

		private DateTime endTimeValue;

		/// <summary>
		/// length, index and model default to 0, and no range check is made on any of them here.
		/// </summary>
		private int lengthValue;

		private int indexValue;

		private int modelValue;

		public ReqFaceRecords()
		{
		}

		/// <summary>
		/// Shortcut that fills only pass; every other value keeps its default.
		/// </summary>
		public ReqFaceRecords(string pwd)
		{
			this.pass = pwd;
		}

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

		public DateTime startTime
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

		public DateTime endTime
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

		public int model
		{
			get
			{
				return this.modelValue;
			}
			set
			{
				this.modelValue = value;
			}
		}
	}
}
