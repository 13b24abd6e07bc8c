/*
 * Carries an outcome as four public fields, not properties.
 */
using Newtonsoft.Json;

namespace FaceService.Models
{
	public class UFaceResult
	{
		public string code;

		public int result;

		public bool success;

		public string msg;
	}
}
