namespace Obsalin;

/// <summary>
/// Scrape maps each target onto a Lead and removes it by Url.
/// </summary>
public class LeadTarget
{
    public string Name { get; set; }
    public string Url { get; set; }
}
