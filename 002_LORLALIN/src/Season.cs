public class Season
{
    public int IDShow { get; set; }
    /// <summary>
    /// A string, unlike the int fields: compare it as text or parse it first.
    /// </summary>
    public string SeasonNumber { get; set; }
    public int Sum { get; set; }
    public string Path { get; set; }
    public string Thumbnail { get; set; }
}
