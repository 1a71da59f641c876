/*
 * Maps a user record from the identity JSON, including nested role and team lists and five
 * free-form custom fields. Every key is snake_case and is written in the given Order from 0 to 19,
 * so a serialized user lists first_name first and user_id last.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lanbenia.Project.Model
{
    public class IdentityUserModel
    {
        /// <summary>
        /// DefaultValueHandling.Populate is set but no DefaultValue attribute is given, so a key
        /// missing from the JSON leaves the property at its CLR default, which is null for every
        /// string here.
        /// </summary>
        [JsonProperty(PropertyName = "first_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 0)]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "last_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 1)]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "email_address", DefaultValueHandling = DefaultValueHandling.Populate, Order = 2)]
        public string EmailAddress { get; set; }

        [JsonProperty(PropertyName = "user_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 3)]
        public string UserName { get; set; }

        /// <summary>
        /// Roles and Teams stay null when their keys are absent, so code that iterates them has to
        /// check for null first.
        /// </summary>
        [JsonProperty(PropertyName = "roles", DefaultValueHandling = DefaultValueHandling.Populate, Order = 4)]
        public List<IdentityRoleModel> Roles { get; set; }

        [JsonProperty(PropertyName = "teams", DefaultValueHandling = DefaultValueHandling.Populate, Order = 5)]
        public List<IdentityTeamModel> Teams { get; set; }

        /// <summary>
        /// The SAML subject and SAML user are plain strings here, unlike the bool samlUser on the
        /// principal model.
        /// </summary>
        [JsonProperty(PropertyName = "saml_subject", DefaultValueHandling = DefaultValueHandling.Populate, Order = 6)]
        public string SamlSubject { get; set; }

        [JsonProperty(PropertyName = "saml_user", DefaultValueHandling = DefaultValueHandling.Populate, Order = 7)]
        public string SamlUser { get; set; }

        /// <summary>
        /// login_enabled, pin_required and active are held as strings rather than bool, so any test
        /// on them compares text instead of reading a flag.
        /// </summary>
        [JsonProperty(PropertyName = "login_enabled", DefaultValueHandling = DefaultValueHandling.Populate, Order = 8)]
        public string LoginEnabled { get; set; }

        [JsonProperty(PropertyName = "pin_required", DefaultValueHandling = DefaultValueHandling.Populate, Order = 9)]
        public string PinRequired { get; set; }

        [JsonProperty(PropertyName = "title", DefaultValueHandling = DefaultValueHandling.Populate, Order = 10)]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "user_type", DefaultValueHandling = DefaultValueHandling.Populate, Order = 11)]
        public string UserType { get; set; }

        /// <summary>
        /// custom_one to custom_five have no fixed meaning in this type and are passed through as
        /// strings.
        /// </summary>
        [JsonProperty(PropertyName = "custom_one", DefaultValueHandling = DefaultValueHandling.Populate, Order = 12)]
        public string CustomOne { get; set; }

        [JsonProperty(PropertyName = "custom_two", DefaultValueHandling = DefaultValueHandling.Populate, Order = 13)]
        public string CustomTwo { get; set; }

        [JsonProperty(PropertyName = "custom_three", DefaultValueHandling = DefaultValueHandling.Populate, Order = 14)]
        public string CustomThree { get; set; }

        [JsonProperty(PropertyName = "custom_four", DefaultValueHandling = DefaultValueHandling.Populate, Order = 15)]
        public string CustomFour { get; set; }

        [JsonProperty(PropertyName = "custom_five", DefaultValueHandling = DefaultValueHandling.Populate, Order = 16)]
        public string CustomFive { get; set; }

        [JsonProperty(PropertyName = "phone", DefaultValueHandling = DefaultValueHandling.Populate, Order = 17)]
        public string Phone { get; set; }

        [JsonProperty(PropertyName = "active", DefaultValueHandling = DefaultValueHandling.Populate, Order = 18)]
        public string Active { get; set; }

        /// <summary>
        /// UserId is a string here, while the principal model carries an int userId and a separate
        /// userUuid.
        /// </summary>
        [JsonProperty(PropertyName = "user_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 19)]
        public string UserId { get; set; }
    }
}
