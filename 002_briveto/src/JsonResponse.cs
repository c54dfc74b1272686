/// <summary>
/// Carries three string properties, Status, Mensagem and Payload, with no logic.
/// </summary>
public class JsonResponse
{
    public string Status { get; set; }
    public string Mensagem { get; set; }
    public string Payload { get; set; }

}
