/*
 * Describes a group by id and name, with its extra settings in a nested KExt that stays null
 * unless assigned.
 */
using System.Runtime;

namespace FaceService.Response
{
    public class KGroup
    {
        private string _group_id;
        private string _group_name;
        private KExt _ext;

        public string group_id { get => _group_id; set => _group_id = value; }
        public string group_name { get => _group_name; set => _group_name = value; }
        public KExt ext { get => _ext; set => _ext = value; }
    }
}
