namespace briveto.Entities
{
    /// <summary>
    /// Same key/value shape as ResponseDataItem, plus the url of the page that carried the value.
    /// </summary>
    public class ResponseDataWebItem
    {
        public string chave { get; set; }
        public string valor { get; set; }

        //Atributo para identificar a página web que trás o parametro
        public string url { get;  set; }
    }
}
