// Stand-in for the jQuery control framework (Org.Evribex.DNJ): only the members that
// 001_OrgEvribexDNJExt/src calls, written from those callers.
using System.Web.UI.Design;

namespace Org.Evribex.DNJ.UI.Design.WebControls
{
    /// <summary>
    /// Designer of the jQuery controls: the preview is the control's own design-mode rendering.
    /// </summary>
    public class JQueryUIControlDesigner : ControlDesigner
    {
    }
}
