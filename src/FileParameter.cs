/*
 * Wraps a stream, with an optional file name and media type, for CreateContractDocumentAsync;
 * disposing that request also disposes Data.
 */
namespace ValvaVel
{
    #nullable enable

    public class FileParameter
    {
        public FileParameter(System.IO.Stream data, string? fileName, string? contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public System.IO.Stream Data { get; private set; }

        public string? FileName { get; private set; }

        public string? ContentType { get; private set; }
    }

}
