/*
 * Carries network settings as strings plus one flag.
 */
using Newtonsoft.Json;

namespace FaceService.Models
{
	public class UFaceNetwork
	{
		public string dNS1
		{
			get;
			set;
		}

		public string dNS2
		{
			get;
			set;
		}

		public string gateway
		{
			get;
			set;
		}

		public string ip
		{
			get;
			set;
		}

		/// <summary>
		/// Starts true, so a deserialized object without this key stays true.
		/// </summary>
		public bool dHCPMod
		{
			get;
			set;
		} = true;


		public string subnetMask
		{
			get;
			set;
		}
	}
}
