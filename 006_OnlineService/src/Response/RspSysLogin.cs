/*
 * Login response whose Data holds a SysInfo, extending ResponseData with account identifiers,
 * management contact details, a user access token, a menu string and several configuration and
 * flag values. Most fields are strings, including curr_time and the flags isFloor, isZWOL and
 * IsL4; only CommID and user_type are integers.
 */
namespace OnlineService.Response
{
    public class RspSysLogin : BaseResponse
    {
        public SysInfo Data
        {
            get;
            set;
        }
    }

    public class SysInfo : ResponseData
    {
        /// <summary>
        /// ComID is a string, while CommID further down is an int; the two are separate properties.
        /// </summary>
        public string ComID
        {
            get;
            set;
        }

        public string ManageGuid
        {
            get;
            set;
        }

        /// <summary>
        /// A RefreshToken request can send this token to obtain a replacement.
        /// </summary>
        public string userAccessToken
        {
            get;
            set;
        }

        public string ManageName
        {
            get;
            set;
        }

        public string ManageAdd
        {
            get;
            set;
        }

        public string ManagePeople
        {
            get;
            set;
        }

        public string ManageTel
        {
            get;
            set;
        }

        public int CommID
        {
            get;
            set;
        }

        public int user_type
        {
            get;
            set;
        }

        public string MenuPer
        {
            get;
            set;
        }

        public string curr_time
        {
            get;
            set;
        }
        public string config_url
        {
            get;
            set;
        }
        public string kkt_val
        {
            get;
            set;
        }

        public string isFloor
        {
            get;
            set;
        }
        public string isZWOL
        {
            get;
            set;
        }
        public string IsL4
        {
            get;
            set;
        }

    }
}
