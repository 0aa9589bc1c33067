/*
 * Windows form whose constructor creates its controls and wires their event handlers.
 */
using System.Windows.Forms;

namespace UI.FrmCK
{
    // 出货商信息设置
    public partial class frmShipmenterInfo : Form
    {
        public frmShipmenterInfo()
        {
            InitializeComponent();
        }
    }
}
