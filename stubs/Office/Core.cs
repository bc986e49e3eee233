// Stand-in for the Office ribbon interfaces (Microsoft.Office.Core) that the add-in names.
namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
    }

    public interface IRibbonControl
    {
    }
}
