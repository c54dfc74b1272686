/*
 * Response envelope holding a status, a message and a payload object.
 */
namespace briveto.Entities
{
    public class ResponseData
    {
        public string status { get; set; }
        public string mensagem { get; set; }

        public ResponseDataPayload payload { get; set; }
    }
}
