/*
 * Body for CreateUserAsync. All three members are Required.Always, so a null in any of them makes
 * Newtonsoft throw while SendAsync serializes, before anything is sent.
 */
namespace ValvaVel
{
    #nullable enable

    public class CreateUserInput 
    {
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("login", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Login { get; set; }
    }

}
