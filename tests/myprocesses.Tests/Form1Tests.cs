using System;
using System.Windows.Forms;
using Xunit;

namespace myprocesses.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartShowsModeInTrayTextAndEmptiesMenus()
        {
            Form1 form = Ui.Main;
            Assert.Equal(Application.ProductName + Environment.NewLine + Form1.userOrAdminText, Form1.nfIcon.Text);
            ToolStripMenuItem all = Ui.Field<ToolStripMenuItem>(form, "allCtxMenu");
            Assert.Equal("Empty", all.DropDownItems[0].Text);
        }

    }
}
