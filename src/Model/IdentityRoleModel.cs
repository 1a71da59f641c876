/*
 * Maps one role entry from the service's identity JSON onto snake_case keys; a user's role list
 * holds instances of this type.
 */
using Newtonsoft.Json;

namespace Lanbenia.Project.Model
{
    public class IdentityRoleModel
    {
        [JsonProperty(PropertyName = "role_description", DefaultValueHandling = DefaultValueHandling.Populate, Order = 0)]
        public string RoleDescription { get; set; }

        [JsonProperty(PropertyName = "role_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 1)]
        public string RoleId { get; set; }

        /// <summary>
        /// Nullable, so a missing or null role_legacy_id stays null rather than reading as 0.
        /// </summary>
        [JsonProperty(PropertyName = "role_legacy_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 2)]
        public int? RoleLegacyId { get; set; }

        [JsonProperty(PropertyName = "role_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 3)]
        public string RoleName { get; set; }
    }
}
