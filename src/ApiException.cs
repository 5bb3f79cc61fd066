/*
 * Carries the numeric status and raw body of a non-2xx answer, and the message appends both. A 404
 * with body x therefore ends in "Status: 404", then "Response: " and x on the next line.
 */
namespace ValvaVel
{
    #nullable enable

    public class ApiException : System.Exception
    {
        public int StatusCode { get; private set; }

        public string? Response { get; private set; }

        public ApiException(string message, int statusCode, string? response, System.Exception? innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response, innerException)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }

}
