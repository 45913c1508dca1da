using Sunny.UI;

namespace Obsalin;

/// <summary>A tool window that FrmMenu opens for one account.</summary>
public class FrmWithCallBack : UIForm
{
    public string Account { get; set; }

    public string ToolName => Text;
}
