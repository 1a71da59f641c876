/*
 * Holds the api_credentials object of an account record. No code reads a member of it, so it
 * keeps none; Json.NET fills an instance whenever the key is present.
 */
namespace Lanbenia.Project.Model
{
    public class ApiCredentials
    {
    }
}
