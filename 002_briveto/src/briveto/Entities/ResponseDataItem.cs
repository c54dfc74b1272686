/*
 * A single key-value pair of strings, both null until assigned.
 */
namespace briveto.Entities
{
    public class ResponseDataItem
    {
        public string chave { get; set; }
        public string valor { get; set; }
    }
}
