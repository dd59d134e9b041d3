using System.ComponentModel;
using System.Windows.Forms;

namespace CydaFen.Interfaces
{
    /// <summary>
    /// Base of the screens; gives each screen the resources of its own type.
    /// </summary>
    public class LocalizableForm : Form
    {
        public LocalizableForm()
        {
            LocalResourceManager = new ComponentResourceManager(GetType());
        }

        public ComponentResourceManager LocalResourceManager { get; }
    }
}
