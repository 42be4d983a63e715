/*
 * Permission row linking a shared item and a share to an identity, with its display name, email,
 * role and thumbnail, and where it was inherited from. Id has no PrimaryKey attribute.
 */
using SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MvxSqlite.Models
{
    /// <summary>
    /// Permission data wrapper for local database
    /// </summary>

    [Table("Permission")]
    public class Permission
    {
        public string Id { get; set; }

        public string SharedItemId { get; set; }

        public string ShareId { get; set; }

        public string IdentityId { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public string InheritedFrom { get; set; }

        public string Role { get; set; }

        public string ThumbnailUrl { get; set; }
    }
}
