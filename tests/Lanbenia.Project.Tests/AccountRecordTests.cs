/*
 * Reads a nested account record from snake_case JSON with Json.NET, then checks its getters and
 * its ToString text.
 */
using Lanbenia.Project.Model;
using Newtonsoft.Json;
using Xunit;

namespace Lanbenia.Project.Tests
{
    public class AccountRecordTests
    {
        [Fact]
        public void UserInfoResourceReadsNestedRecordsAndPrintsThem()
        {
            // api_credentials holds a key that ApiCredentials has no member for, so the test can
            // only check that an instance was created.
            var json = "{'user_id':'u1','user_name':'ann','organization':{'org_id':'o1','org_name':'Main','_links':{'self':{}}},"
                + "'roles':[{'role_name':'Reviewer'}],'teams':[{'team_name':'Blue'}],"
                + "'permissions':[{'permission_id':'p1','permission_name':'scan'}],'api_credentials':{'api_id':'a1'}}";

            var user = JsonConvert.DeserializeObject<UserInfoResource>(json);

            Assert.Equal("Main", user.getOrganization().getOrgName());
            Assert.Equal("Reviewer", user.getRoles()[0].RoleName);
            Assert.Equal("Blue", user.getTeams()[0].TeamName);
            Assert.Equal("scan", user.getPermissions()[0].getPermissionName());
            Assert.NotNull(user.getApiCredentials());
            // The empty self link inside _links prints as 'self=', nested inside another Links.
            Assert.Contains("organization=Organization{orgId='o1', orgName='Main', links=Links{self=Links{self=}}}", user.ToString());
        }
    }
}
