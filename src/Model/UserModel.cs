/*
 * Holds the saved user configuration: a project version string that starts as 1.0.0, which JSON
 * lacking projectVersion leaves in place, plus nested upload-and-scan settings.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Model
{
    public class UserModel
    {
        [DataMember]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "projectVersion", Order = 0)]
        public string ProjectVersion { get; set; } = Constants.GlobalDefaults.CurrentProjectVersion; //default

        [DataMember]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "uploadAndScan", Order = 1)]
        public UserUploadAndScanModel UserUploadAndScan { get; set; }
    }
}
