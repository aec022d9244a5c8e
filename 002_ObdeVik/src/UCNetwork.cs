using System.Windows.Forms;

namespace ObdeVik
{
    public class UCNetwork : UserControl
    {
        private FMain parent;

        public UCNetwork(FMain _parent)
        {
            parent = _parent;
        }
    }
}
