/*
 * Holds the self entry of a _links JSON object. Because self is itself a Link, nesting repeats
 * once per level.
 */
using Newtonsoft.Json;
using System;

namespace Lanbenia.Project.Model
{
    public class Link
    {
        [JsonProperty(PropertyName = "self", DefaultValueHandling = DefaultValueHandling.Populate, Order = 0)]
        private Link self;

        public Link getSelf()
        {
            return self;
        }

        public void setSelf(Link self)
        {
            this.self = self;
        }

        /// <summary>
        /// Doubled braces print as literal braces, and a null self prints as nothing, so this
        /// returns Links{self=}.
        /// </summary>
        public override string ToString()
        {
            return String.Format("Links{{self={0}}}", this.self);
        }
    }
}
