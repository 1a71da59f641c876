/*
 * Maps the signed-in principal returned by the scanning service: user and organization ids,
 * profile, session and credential timestamps, account flags, and string lists of permissions,
 * features, licenses, roles and teams. Keys here are camelCase, unlike the snake_case identity
 * models, and Order fixes their write order from userId to teams. Every property sets
 * NullValueHandling.Ignore. Null strings and lists are therefore left out when serializing, and
 * JSON nulls are skipped when reading, which keeps int and bool properties at their defaults
 * instead of failing conversion.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Model
{
    public class PrincipalModel
    {
        /// <summary>
        /// UserId is an int. A missing userId or a JSON null both leave 0, so a real 0 cannot be
        /// told apart from an absent value.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "userId", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 0)]
        public int UserId { get; set; }

        /// <summary>
        /// The uuid is a separate string key from the numeric id. Both can be present, and neither
        /// is derived from the other here.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "userUuid", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 1)]
        public string UserUuid { get; set; }

        /// <summary>
        /// OrganizationId and OrganizationUuid follow the same int-plus-string pairing as the user
        /// ids.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "organizationId", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 2)]
        public int OrganizationId { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "organizationUuid", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 3)]
        public string OrganizationUuid { get; set; }

        /// <summary>
        /// The proxy organization ids are separate keys. An absent proxyOrganizationId reads as 0,
        /// the same as an explicit 0.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "proxyOrganizationId", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 4)]
        public int ProxyOrganizationId { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "proxyOrganizationUuid", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 5)]
        public string ProxyOrganizationUuid { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "organizationName", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 6)]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Bool flags default to false when their keys are missing, so a payload without
        /// hasBrandingImage reads as having no branding image.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "hasBrandingImage", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 7)]
        public bool HasBrandingImage { get; set; }

        /// <summary>
        /// samlIssuer and samlUuid stay null when the service omits them, and so are not written
        /// out again.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "samlIssuer", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 8)]
        public string SamlIssuer { get; set; }

        /// <summary>
        /// Kept as a string; nothing in this type checks that it is a well-formed URL.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "customErrorPageUrl", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 9)]
        public string CustomErrorPageUrl { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "orgType", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 10)]
        public string OrgType { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "sandboxEnabled", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 11)]
        public bool SandboxEnabled { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "userFirstName", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 12)]
        public string UserFirstName { get; set; }

        /// <summary>
        /// The profile name fields are nullable strings, so with NullValueHandling.Ignore a
        /// principal with no last name serializes without a userLastName key.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "userLastName", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 13)]
        public string UserLastName { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "username", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 14)]
        public string Username { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "email", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 15)]
        public string Email { get; set; }

        /// <summary>
        /// pinRequired is a bool here, whereas the user model's pin_required is a string.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "pinRequired", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 16)]
        public bool PinRequired { get; set; }

        /// <summary>
        /// SessionId is an int. It and allowMultipleSessions are read exactly as given and are
        /// never checked against each other.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "sessionId", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 17)]
        public int SessionId { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "allowMultipleSessions", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 18)]
        public bool AllowMultipleSessions { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "showWelcome", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 19)]
        public bool ShowWelcome { get; set; }

        /// <summary>
        /// This is the only property whose name starts with a lowercase letter. The JSON key
        /// html5FlawViewShownCount matches it exactly, and a missing key gives 0.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "html5FlawViewShownCount", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 20)]
        public int html5FlawViewShownCount { get; set; }

        /// <summary>
        /// samlUser is a bool here, while the user model keeps saml_user as a string.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "samlUser", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 21)]
        public bool SamlUser { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "learnTrackId", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 22)]
        public int LearnTrackId { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "learnGroupId", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 23)]
        public int LearnGroupId { get; set; }

        /// <summary>
        /// Token is stored as received, as a plain string. With NullValueHandling.Ignore, a null
        /// token is omitted when serialized.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "token", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 24)]
        public string Token { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "prevHost", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 25)]
        public string PrevHost { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "samlUuid", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 26)]
        public string SamlUuid { get; set; }

        /// <summary>
        /// The fields ending in Ts are strings, not DateTime, so no date parsing or time zone
        /// conversion happens on read, and any comparison of them needs parsing first.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "prevTs", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 27)]
        public string PrevTs { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "lastPasswordTs", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 28)]
        public string LastPasswordTs { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "apiCredsExpTs", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 29)]
        public string ApiCredsExpTs { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "apiCredsInsertTs", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 30)]
        public string ApiCredsInsertTs { get; set; }

        /// <summary>
        /// internal is a C# keyword, so the property is named Internal and the JsonProperty name
        /// carries the lowercase key.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "internal", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 31)]
        public bool Internal { get; set; }

        /// <summary>
        /// inMaintenanceMode, loginEnabled and deleted are bools that all read false when absent,
        /// so a missing deleted key means not deleted.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "inMaintenanceMode", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 32)]
        public bool InMaintenanceMode { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "loginEnabled", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 33)]
        public bool LoginEnabled { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "deleted", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 34)]
        public bool Deleted { get; set; }

        /// <summary>
        /// Permissions, Features, Licenses, Roles and Teams are plain string lists, not the
        /// Permission type or the identity role and team types. Each list stays null when its key
        /// is missing.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "permissions", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 35)]
        public List<string> Permissions { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "features", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 36)]
        public List<string> Features { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "licenses", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 37)]
        public List<string> Licenses { get; set; }

        [DataMember]
        [JsonProperty(PropertyName = "roles", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 38)]
        public List<string> Roles { get; set; }

        /// <summary>
        /// Teams here holds strings only, unlike the list of IdentityTeamModel on the user model.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "teams", DefaultValueHandling = DefaultValueHandling.Populate, NullValueHandling = NullValueHandling.Ignore, Order = 39)]
        public List<string> Teams { get; set; }
    }
}
