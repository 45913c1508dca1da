using Sunny.UI;

namespace Obsalin;

/// <summary>The texts that the forms show.</summary>
public class ButtonTextConfig : BaseConfig<ButtonTextConfig>
{
    public string Start { get; set; } = "Start";
    public string Stop { get; set; } = "Stop";
    public string Status { get; set; } = "Status";
    /// <summary>
    /// Scrape swaps the Status text inside this for the tool name, so this must keep containing
    /// Status exactly, or the name is left out.
    /// </summary>
    public string Completed { get; set; } = "Status completed";
    public string GetList { get; set; } = "Get list";
    public string GetDetail { get; set; } = "Get detail";
    /// <summary>
    /// This is not shown to users. Scrape runs it as a script after "return ", so it must stay a
    /// JavaScript expression.
    /// </summary>
    public string GetDetailWebsite { get; set; } = "this.textContent";
    public string DetailDataNotFound { get; set; } = "detail data not found";
    public string DuplicateData { get; set; } = "duplicate data";
    public string Options { get; set; } = "Options";
    public string Filters { get; set; } = "Filters";
    public string Login { get; set; } = "Login";
    public string Username { get; set; } = "Username";
    public string Password { get; set; } = "Password";
    public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone";
    public string Interval { get; set; } = "Interval";
    public string NextPage { get; set; } = "Next page";
    public string Seconds { get; set; } = "seconds";
    public string FilterBlockedUrls { get; set; } = "Blocked URLs";
    public string ResetDefault { get; set; } = "Reset default";
    public string PhoneInitial { get; set; } = "phone initial";
}
