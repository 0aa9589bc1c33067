using System;
using System.Data;
using System.Windows.Forms;
using UI.FrmCK;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    [Collection("UI")]
    public class ScreenTests
    {
        [Fact]
        public void ItemSetAddsAUsingObject()
        {
            Start();
            frmItemSet frm = Open<frmItemSet>("mnuItemSet");
            Click(frm, "tsAdd");
            Field<ComboBox>(frm, "cbbProjectType").SelectedIndex = 0;
            string project = "测试项目" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Type(frm, "txtProject", project);
            Click(frm, "tsSave");
            Assert.Equal(new[] { "增加成功，共1条记录！" }, Messages.ToArray());
            Assert.Contains(project, Field<DataSet>(frm, "ds").Tables[0].Rows[Field<DataSet>(frm, "ds").Tables[0].Rows.Count - 1]["cProject"].ToString());
        }
    }
}
