/*
 * One node of a tree, sent as part of a flat list where ParentId links a child to its parent's Id.
 */
namespace Sample.Models
{
    public class TreeEntry
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null means the node has no parent.
        /// </summary>
        public int? ParentId { get; set; }
        public bool Expanded { get; set; }
        public bool HasChild { get; set; }
        public int IdInstalacion { get; set; }

        public bool IsParado { get; set; }
        public bool IsEquipo { get; set; }
        public bool IsSubinstalacion { get; set; }
    }
}
