/*
 * Holds the account record returned for the signed-in user, which is read from and written to JSON
 * under snake_case keys. Newtonsoft.Json reads and writes the private fields directly, because
 * each field carries a JsonProperty attribute, so the get and set methods serve code only and take
 * no part in serialization. Every field uses DefaultValueHandling.Ignore, so when the record is
 * written out, null references, false flags and zero numbers are all omitted; reading that JSON
 * back gives the same defaults. ToString builds a single line that lists every field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Lanbenia.Project.Model
{
    /// <summary>
    /// Holds no logic beyond field access and ToString. Setters store whatever they receive,
    /// including null, and perform no checks.
    /// </summary>
    public class UserInfoResource
    {
        /// <summary>
        /// The ids are kept as strings, so no numeric parsing or range check is applied to user_id
        /// or user_legacy_id.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "user_id", Order = 0)]
        private string userId;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "user_legacy_id", Order = 1)]
        private string userLegacyId;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "user_name", Order = 2)]
        private string userName;
        /// <summary>
        /// Filled from the organization JSON object, and null when that key is absent.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "organization", Order = 3)]
        private Organization organization;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "first_name", Order = 4)]
        private string firstName;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "last_name", Order = 5)]
        private string lastName;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "email_address", Order = 6)]
        private string emailAddress;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "pending_email_address", Order = 7)]
        private string pendingEmailAddress;
        /// <summary>
        /// A bool defaults to false. A flag of false is therefore dropped when serializing, and an
        /// absent key reads back as false, so the two cases cannot be told apart.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "is_email_verified", Order = 8)]
        private bool isEmailVerified;
        /// <summary>
        /// Lists are null, not empty, when their key is missing, so callers of getRoles,
        /// getPermissions and the team getters must allow for null.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "roles", Order = 9)]
        private List<IdentityRoleModel> roles;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "saml_user", Order = 10)]
        private bool samlUser;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "saml_subject", Order = 11)]
        private string samlSubject;
        /// <summary>
        /// The field name differs from its JSON key, teams. getTeams and getUsersTeams both return
        /// this same list, and both setters replace it.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "teams", Order = 12)]
        private List<IdentityTeamModel> usersTeams;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "title", Order = 13)]
        private string title;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "user_type", Order = 14)]
        private string userType;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "phone", Order = 15)]
        private string phone;
        /// <summary>
        /// customOne to customFive are separate free-text strings, each stored and written on its
        /// own, and this class gives them no meaning.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "custom_one", Order = 16)]
        private string customOne;

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "custom_two", Order = 17)]
        private string customTwo;

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "custom_three", Order = 18)]
        private string customThree;

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "custom_four", Order = 19)]
        private string customFour;

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "custom_five", Order = 20)]
        private string customFive;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "active", Order = 21)]
        private bool active;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "login_enabled", Order = 22)]
        private bool loginEnabled;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "last_login", Order = 23)]
        private string lastLogin;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "last_host", Order = 24)]
        private string lastHost;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "pin_required", Order = 25)]
        private bool pinRequired;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "ip_restricted", Order = 26)]
        private bool ipRestricted;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "agree_terms", Order = 27)]
        private bool agreeTerms;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "show_welcome", Order = 28)]
        private bool showWelcome;
        /// <summary>
        /// An int defaults to 0, so a count of 0 leaves the login_failure_count key out when
        /// writing, while a count of 3 is written as 3. An absent key reads back as 0.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "login_failure_count", Order = 29)]
        private int loginFailureCount;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "allow_edit", Order = 30)]
        private bool allowEdit;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "api_credentials", Order = 31)]
        private ApiCredentials apiCredentials;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "permissions", Order = 32)]
        private List<Permission> permissions;
        /// <summary>
        /// The element type is object, so Newtonsoft.Json fills this list with JSON token objects
        /// such as JObject or JValue rather than typed models, and callers must inspect or convert
        /// each element.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "proxy_organizations", Order = 33)]
        private List<object> proxyOrganizations;
        /// <summary>
        /// Session and learn ids are ints, so a JSON number outside the Int32 range makes
        /// deserialization fail.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "session_id", Order = 34)]
        private int sessionId;
        /// <summary>
        /// Kept as an int rather than a bool, so any integer the JSON holds is preserved as it is.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "show_html5_flaw_viewer_check", Order = 35)]
        private int showHtml5FlawViewerCheck;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "allow_maintenance", Order = 36)]
        private bool allowMaintenance;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "learn_track_id", Order = 37)]
        private int learnTrackId;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "learn_group_id", Order = 38)]
        private int learnGroupId;
        /// <summary>
        /// Bound to the _links key. A null Link is omitted when writing, and the field stays null
        /// when the key is missing.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "_links", Order = 39)]
        private Link links;

        /// <summary>
        /// This accessor and the ones below read or write the backing field directly, with no
        /// copying, checks or conversion.
        /// </summary>
        public string getUserId()
        {
            return userId;
        }

        public void setUserId(string userId)
        {
            this.userId = userId;
        }

        public string getUserLegacyId()
        {
            return userLegacyId;
        }

        public void setUserLegacyId(string userLegacyId)
        {
            this.userLegacyId = userLegacyId;
        }

        public string getUserName()
        {
            return userName;
        }

        public void setUserName(string userName)
        {
            this.userName = userName;
        }

        public Organization getOrganization()
        {
            return organization;
        }

        public void setOrganization(Organization organization)
        {
            this.organization = organization;
        }

        public string getFirstName()
        {
            return firstName;
        }

        public void setFirstName(string firstName)
        {
            this.firstName = firstName;
        }

        public string getLastName()
        {
            return lastName;
        }

        public void setLastName(string lastName)
        {
            this.lastName = lastName;
        }

        public string getEmailAddress()
        {
            return emailAddress;
        }

        public void setEmailAddress(string emailAddress)
        {
            this.emailAddress = emailAddress;
        }

        /// <summary>
        /// Writes the isEmailVerified field. That field is also filled from the is_email_verified
        /// key when JSON is read, and ToString shows it.
        /// </summary>
        public void setEmailVerified(bool emailVerified)
        {
            isEmailVerified = emailVerified;
        }

        public string getPendingEmailAddress()
        {
            return pendingEmailAddress;
        }

        public void setPendingEmailAddress(string pendingEmailAddress)
        {
            this.pendingEmailAddress = pendingEmailAddress;
        }

        public string getSamlSubject()
        {
            return samlSubject;
        }

        public void setSamlSubject(string samlSubject)
        {
            this.samlSubject = samlSubject;
        }

        public string getTitle()
        {
            return title;
        }

        public void setTitle(string title)
        {
            this.title = title;
        }

        public string getUserType()
        {
            return userType;
        }

        public void setUserType(string userType)
        {
            this.userType = userType;
        }

        public string getLastLogin()
        {
            return lastLogin;
        }

        public void setLastLogin(string lastLogin)
        {
            this.lastLogin = lastLogin;
        }

        public string getLastHost()
        {
            return lastHost;
        }

        public void setLastHost(string lastHost)
        {
            this.lastHost = lastHost;
        }

        /// <summary>
        /// Boolean accessors use an is prefix instead of get. Each one returns false when the JSON
        /// lacked its key.
        /// </summary>
        public bool isPinRequired()
        {
            return pinRequired;
        }

        public void setPinRequired(bool pinRequired)
        {
            this.pinRequired = pinRequired;
        }

        public bool isSamlUser()
        {
            return samlUser;
        }

        public void setSamlUser(bool samlUser)
        {
            this.samlUser = samlUser;
        }

        public bool isIpRestricted()
        {
            return ipRestricted;
        }

        public void setIpRestricted(bool ipRestricted)
        {
            this.ipRestricted = ipRestricted;
        }

        public bool isAgreeTerms()
        {
            return agreeTerms;
        }

        public void setAgreeTerms(bool agreeTerms)
        {
            this.agreeTerms = agreeTerms;
        }

        public bool isShowWelcome()
        {
            return showWelcome;
        }

        public void setShowWelcome(bool showWelcome)
        {
            this.showWelcome = showWelcome;
        }

        public bool isActive()
        {
            return active;
        }

        public void setActive(bool active)
        {
            this.active = active;
        }

        public bool isLoginEnabled()
        {
            return loginEnabled;
        }

        public void setLoginEnabled(bool loginEnabled)
        {
            this.loginEnabled = loginEnabled;
        }

        public int getLoginFailureCount()
        {
            return loginFailureCount;
        }

        public void setLoginFailureCount(int loginFailureCount)
        {
            this.loginFailureCount = loginFailureCount;
        }

        public bool isAllowEdit()
        {
            return allowEdit;
        }

        public void setAllowEdit(bool allowEdit)
        {
            this.allowEdit = allowEdit;
        }

        /// <summary>
        /// Returns the nested object itself, so any change made through it shows in this resource.
        /// </summary>
        public ApiCredentials getApiCredentials()
        {
            return apiCredentials;
        }

        public void setApiCredentials(ApiCredentials apiCredentials)
        {
            this.apiCredentials = apiCredentials;
        }

        /// <summary>
        /// Reads the same field as getUsersTeams, so a list set through setTeams is returned by
        /// getUsersTeams, and the reverse also holds.
        /// </summary>
        public List<IdentityTeamModel> getTeams()
        {
            return usersTeams;
        }

        public void setTeams(List<IdentityTeamModel> usersTeams)
        {
            this.usersTeams = usersTeams;
        }

        /// <summary>
        /// Returns the stored list itself, or null when roles was absent from the JSON; adding to
        /// the returned list changes this resource.
        /// </summary>
        public List<IdentityRoleModel> getRoles()
        {
            return roles;
        }
        public void setRoles(List<IdentityRoleModel> roles)
        {
            this.roles = roles;
        }

        public List<IdentityTeamModel> getUsersTeams()
        {
            return usersTeams;
        }

        public void setUsersTeams(List<IdentityTeamModel> usersTeams)
        {
            this.usersTeams = usersTeams;
        }

        public string getPhone()
        {
            return phone;
        }

        public void setPhone(string phone)
        {
            this.phone = phone;
        }

        public string getCustomOne()
        {
            return customOne;
        }

        public void setCustomOne(string customOne)
        {
            this.customOne = customOne;
        }

        public string getCustomTwo()
        {
            return customTwo;
        }

        public void setCustomTwo(string customTwo)
        {
            this.customTwo = customTwo;
        }

        public string getCustomThree()
        {
            return customThree;
        }

        public void setCustomThree(string customThree)
        {
            this.customThree = customThree;
        }

        public string getCustomFour()
        {
            return customFour;
        }

        public void setCustomFour(string customFour)
        {
            this.customFour = customFour;
        }

        public string getCustomFive()
        {
            return customFive;
        }

        public void setCustomFive(string customFive)
        {
            this.customFive = customFive;
        }

        public List<Permission> getPermissions()
        {
            return permissions;
        }

        public void setPermissions(List<Permission> permissions)
        {
            this.permissions = permissions;
        }

        /// <summary>
        /// Returns the list of untyped JSON tokens as read, or null when proxy_organizations was
        /// absent.
        /// </summary>
        public List<object> getProxyOrganizations()
        {
            return proxyOrganizations;
        }

        public void setProxyOrganizations(List<object> proxyOrganizations)
        {
            this.proxyOrganizations = proxyOrganizations;
        }

        /// <summary>
        /// Returns 0 when session_id was missing, because the int field keeps its default.
        /// </summary>
        public int getSessionId()
        {
            return sessionId;
        }

        public void setSessionId(int sessionId)
        {
            this.sessionId = sessionId;
        }

        public int getShowHtml5FlawViewerCheck()
        {
            return showHtml5FlawViewerCheck;
        }

        public void setShowHtml5FlawViewerCheck(int showHtml5FlawViewerCheck)
        {
            this.showHtml5FlawViewerCheck = showHtml5FlawViewerCheck;
        }

        public bool isAllowMaintenance()
        {
            return allowMaintenance;
        }

        public void setAllowMaintenance(bool allowMaintenance)
        {
            this.allowMaintenance = allowMaintenance;
        }

        public int getLearnTrackId()
        {
            return learnTrackId;
        }

        public void setLearnTrackId(int learnTrackId)
        {
            this.learnTrackId = learnTrackId;
        }

        public int getLearnGroupId()
        {
            return learnGroupId;
        }

        public void setLearnGroupId(int learnGroupId)
        {
            this.learnGroupId = learnGroupId;
        }

        public Link getLinks()
        {
            return links;
        }

        public void setLinks(Link links)
        {
            this.links = links;
        }

        /// <summary>
        /// Concatenates every field into one line, including the email address, phone and other
        /// account details as stored. String fields are wrapped in single quotes; samlSubject,
        /// numbers, flags, nested objects and lists are not. Flags print as True or False, and
        /// nested objects and lists print whatever their own ToString returns, which for
        /// List&lt;T&gt; is the type name rather than the items.
        /// </summary>
        public override string ToString()
        {
            // A null field adds nothing to the text, so with only userId set to u1 the result
            // begins UserInfoResource{userId='u1', userLegacyId='', userName='', organization=,
            // and it shows active=False and loginFailureCount=0 further on.
            return "UserInfoResource{" +
                    "userId='" + userId + '\'' +
                    ", userLegacyId='" + userLegacyId + '\'' +
                    ", userName='" + userName + '\'' +
                    ", organization=" + organization +
                    ", firstName='" + firstName + '\'' +
                    ", lastName='" + lastName + '\'' +
                    ", emailAddress='" + emailAddress + '\'' +
                    ", pendingEmailAddress='" + pendingEmailAddress + '\'' +
                    ", isEmailVerified=" + isEmailVerified +
                    ", roles=" + roles +
                    ", samlUser=" + samlUser +
                    ", samlSubject=" + samlSubject +
                    ", usersTeams=" + usersTeams +
                    ", title='" + title + '\'' +
                    ", userType='" + userType + '\'' +
                    ", phone='" + phone + '\'' +
                    ", customOne='" + customOne + '\'' +
                    ", customTwo='" + customTwo + '\'' +
                    ", customThree='" + customThree + '\'' +
                    ", customFour='" + customFour + '\'' +
                    ", customFive='" + customFive + '\'' +
                    ", active=" + active +
                    ", loginEnabled=" + loginEnabled +
                    ", lastLogin='" + lastLogin + '\'' +
                    ", lastHost='" + lastHost + '\'' +
                    ", pinRequired=" + pinRequired +
                    ", ipRestricted=" + ipRestricted +
                    ", agreeTerms=" + agreeTerms +
                    ", showWelcome=" + showWelcome +
                    ", loginFailureCount=" + loginFailureCount +
                    ", allowEdit=" + allowEdit +
                    ", apiCredentials=" + apiCredentials +
                    ", permissions=" + permissions +
                    ", proxyOrganizations=" + proxyOrganizations +
                    ", sessionId=" + sessionId +
                    ", showHtml5FlawViewerCheck=" + showHtml5FlawViewerCheck +
                    ", allowMaintenance=" + allowMaintenance +
                    ", learnTrackId=" + learnTrackId +
                    ", learnGroupId=" + learnGroupId +
                    ", links=" + links +
                    '}';
        }
    }
}
