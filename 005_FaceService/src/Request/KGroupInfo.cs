/*
 * Carries a group reference for request bodies; the one-argument constructor sets only group_id
 * and leaves group_name null.
 */
using FaceService.Models;

namespace FaceService.Request
{
    public class KGroupInfo
    {
        public KGroupInfo()
        {
        }

        public KGroupInfo(string gid)
        {
            this.group_id = gid;
        }

        public string group_id { get; set; }

        public string group_name { get; set; }
    }

}
