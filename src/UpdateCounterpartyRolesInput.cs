/*
 * Links a contact id to a role type id. Both keys are mandatory under Required.Always, and
 * DataAnnotations validation rejects either value below 1, including the default 0.
 */
namespace ValvaVel
{
    #nullable enable

    public class UpdateCounterpartyRolesInput 
    {
        [Newtonsoft.Json.JsonProperty("contactId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int ContactId { get; set; }

        [Newtonsoft.Json.JsonProperty("roleTypeId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int RoleTypeId { get; set; }
    }

}
