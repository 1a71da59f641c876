/*
 * Maps a team entry from the identity JSON: the team's ids and name, the member's relationship and
 * user fields, and an optional list of member users. Teams hold users and users hold teams, so the
 * two types nest inside each other.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lanbenia.Project.Model
{
    public class IdentityTeamModel
    {
        [JsonProperty(PropertyName = "relationship", DefaultValueHandling = DefaultValueHandling.Populate, Order = 0)]
        public string relationship { get; set; }

        [JsonProperty(PropertyName = "team_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 1)]
        public string TeamId { get; set; }

        /// <summary>
        /// Both legacy ids are nullable, so absent keys give null, not 0.
        /// </summary>
        [JsonProperty(PropertyName = "team_legacy_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 2)]
        public int? TeamLegacyId { get; set; }

        [JsonProperty(PropertyName = "team_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 3)]
        public string TeamName { get; set; }

        [JsonProperty(PropertyName = "user_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 4)]
        public string UserId { get; set; }

        [JsonProperty(PropertyName = "user_legacy_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 5)]
        public int? UserLegacyId { get; set; }

        [JsonProperty(PropertyName = "user_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 6)]
        public string UserName { get; set; }

        /// <summary>
        /// Stays null when the payload has no users key, because nothing here creates an empty
        /// list.
        /// </summary>
        [JsonProperty(PropertyName = "users", DefaultValueHandling = DefaultValueHandling.Populate, Order = 7)]
        public List<IdentityUserModel> users { get; set; }

        /// <summary>
        /// Non-nullable, so a missing member_only reads as false.
        /// </summary>
        [JsonProperty(PropertyName = "member_only", DefaultValueHandling = DefaultValueHandling.Populate, Order = 8)]
        public bool memberOnly { get; set; }
    }
}
