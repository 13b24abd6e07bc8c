/*
 * Holds one permission entry: title, type, icon, URL, sort order and a Pid integer, with no
 * behavior.
 */
namespace DbEntity.Models
{
    public class ElePermissionEntity
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public int Type { get; set; }
        public string Icon { get; set; }
        public string Url { get; set; }
        public int Sort { get; set; }
        public int Pid { get; set; }
    }
}
