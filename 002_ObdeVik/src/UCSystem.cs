using System.Windows.Forms;

namespace ObdeVik
{
    public class UCSystem : UserControl
    {
        private FMain parent;

        public UCSystem(FMain _parent)
        {
            parent = _parent;
        }
    }
}
