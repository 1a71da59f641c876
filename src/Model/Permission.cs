/*
 * Holds one permission's id, name and links in private fields. Json.NET reads and writes them
 * through their JsonProperty attributes, and the get and set methods are the only other access.
 */
using Newtonsoft.Json;
using System;

namespace Lanbenia.Project.Model
{
    public class Permission
    {
        [JsonProperty(PropertyName = "permission_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 0)]
        private string permissionId;

        [JsonProperty(PropertyName = "permission_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 1)]
        private string permissionName;

        /// <summary>
        /// The underscore key _links is the same one Organization uses, and both deserialize it
        /// into Link.
        /// </summary>
        [JsonProperty(PropertyName = "_links", DefaultValueHandling = DefaultValueHandling.Populate, Order = 2)]
        private Link links;

        public string getPermissionId()
        {
            return permissionId;
        }

        public void setPermissionId(string permissionId)
        {
            this.permissionId = permissionId;
        }

        public string getPermissionName()
        {
            return permissionName;
        }

        public void setPermissionName(string permissionName)
        {
            this.permissionName = permissionName;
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
        /// The name label prints as permission_name. For id "p1", name "scan" and no links, the
        /// result is Permission{permissionId='p1', permission_name='scan', links=}.
        /// </summary>
        public override string ToString()
        {
            return String.Format("Permission{{permissionId='{0}', permission_name='{1}', links={2}}}", this.permissionId, this.permissionName, this.links);
        }
    }
}
