/*
 * Shared answer of CreateUserAsync and UpdateUserAsync, carrying the user id, which is 0 if
 * absent.
 */
namespace ValvaVel
{

    public class CreateUpdateUserResult 
    {
        [Newtonsoft.Json.JsonProperty("userId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int UserId { get; set; }
    }

}
