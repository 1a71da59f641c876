/*
 * Holds an organization's id, name and links in private fields. Json.NET reads and writes these
 * fields through their JsonProperty attributes, and the Java-style get and set methods are the
 * only other access to them.
 */
using Newtonsoft.Json;
using System;

namespace Lanbenia.Project.Model
{
    public class Organization
    {
        [JsonProperty(PropertyName = "org_id", DefaultValueHandling = DefaultValueHandling.Populate, Order = 0)]
        private string orgId;

        [JsonProperty(PropertyName = "org_name", DefaultValueHandling = DefaultValueHandling.Populate, Order = 1)]
        private string orgName;

        [JsonProperty(PropertyName = "_links", DefaultValueHandling = DefaultValueHandling.Populate, Order = 2)]
        private Link links;

        public string getOrgId()
        {
            return orgId;
        }

        public void setOrgId(string orgId)
        {
            this.orgId = orgId;
        }

        public string getOrgName()
        {
            return orgName;
        }

        public void setOrgName(string orgName)
        {
            this.orgName = orgName;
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
        /// Quotes the id and the name. For orgId "o1", orgName "Main" and no links, it returns
        /// Organization{orgId='o1', orgName='Main', links=}.
        /// </summary>
        public override string ToString()
        {
            return String.Format("Organization{{orgId='{0}', orgName='{1}', links={2}}}", this.orgId, this.orgName, this.links);
        }
    }
}
