/*
 * Holds floor and alias settings for an elevator; each constructor fills only one field, leaving
 * the others at their defaults.
 */
namespace DbEntity.Models
{
    public class GroupPurviewEntity
    {
        public int Id { get; set; }
        public int GId { get; set; }
        public int[] GIds { get; set; }
        public int Elevator { get; set; }
        public string Floor { get; set; }
        public string Alias { get; set; }
        public string DefaultFloor { get; set; }
        public string DefaultAlias { get; set; }

        public GroupPurviewEntity() { }
        /// <summary>
        /// Stores the caller's array reference as is; GId stays zero, so GIds and GId are set
        /// independently.
        /// </summary>
        public GroupPurviewEntity(params int[] gids)
        {
            this.GIds = gids;
        }
        public GroupPurviewEntity(int elevator)
        {
            this.Elevator = elevator;
        }
    }
}
