// Stand-in for the vendor's IDSUtils library, which can't be had: only the constructor that
// ZALDETIA.FDE.Licensing calls.
using System.Drawing;

namespace IDSUtils.General
{
    public class WaitDialogSingleton
    {
        private Icon _icon;

        public WaitDialogSingleton(Icon icon)
        {
            this._icon = icon;
        }
    }
}
