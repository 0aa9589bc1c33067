/*
 * Polls alarm records once a minute on a background thread and shows them in a read-only grid with
 * their count. The worker runs the business-layer query, then hands the DataSet to the UI thread
 * through BeginInvoke, where the grid and count box are bound. The shared flag keeps the loop
 * alive, and closing the form clears it and stops the thread. Row headers are painted with 1-based
 * row numbers.
 */
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Common;

namespace UI.FrmCK
{
    public partial class frmPoliceInquiriesList : Form
    {
        #region 属性
        bool flag = false;
        public delegate void MyInvoke(DataSet ds);
        private Thread thread;
       
        Maticsoft.BLL.CK.CK_T_WarehousingEntry bll = new Maticsoft.BLL.CK.CK_T_WarehousingEntry();
        Login login = new Login();
        CommonBase commonbase = new CommonBase();
        DataSet dsTable = new DataSet();
        #endregion
        public frmPoliceInquiriesList()
        {
            InitializeComponent();
            flag = true;
            // The worker is started after InitializeComponent, so the first DataBind already finds
            // the grid and checkboxes created. As a background thread it ends with the program.
            thread = new Thread(new ThreadStart(threadProc));
            thread.IsBackground = true;
            thread.Start();
        }
        #region 刷新数据
        private void threadProc()
        {
            // The flag is rechecked only after each 60-second sleep, and unchecking chkRefresh
            // skips queries but the thread still wakes every minute.
            while (flag)
            {
                if (chkRefresh.Checked)
                {
                    DataBind();
                }
                Thread.Sleep(60000);

            }
        }
        private void BindDataGridView(DataSet ds)
        {
            // Runs on the UI thread, and only the first table of the result is shown.
            this.dgvTable.DataSource = ds.Tables[0];
            this.txtCount.Text = ds.Tables[0].Rows.Count.ToString();
            // With rows present and chkActivate checked, the window is brought forward and
            // restored. An empty result only shows 0.
            if (ds.Tables[0].Rows.Count > 0 && chkActivate.Checked)
            {
                this.Activate();
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary> 
        /// 非UI线程的方法，此处用来刷新数据
        /// </summary>
        private void DataBind()
        {
            DataSet ds = new DataSet();
            ds = bll.GetListPoliceInquiriesJK();
            dsTable = ds;
            MyInvoke inv = new MyInvoke(BindDataGridView);
            // BeginInvoke queues the update without waiting, so the worker goes straight back to
            // its sleep.
            this.BeginInvoke(inv, new object[] { ds });

        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag ends the loop; Abort wakes it from its sleep, and Join waits for
            // that before the form closes.
            flag = false;
            thread.Abort();
            thread.Join();
        }
        #endregion
        #region 添加序号
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //序号自动增加
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion
    }
}
