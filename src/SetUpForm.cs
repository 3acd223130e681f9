/*
 * Edits the two persisted screenshot settings. The constructor copies them into the check boxes,
 * and only the OK click writes them back.
 */
using System;
using System.Windows.Forms;

namespace SnapShotWinform
{
    /// <summary>
    /// 配置对话框：确定保存设置，取消不做任何修改。
    /// </summary>
    public partial class SetUpForm : Form
    {
        public SetUpForm()
        {
            InitializeComponent();
            saveToFile.Checked = Properties.Settings.Default.SaveToFile;
            copyToClipboard.Checked = Properties.Settings.Default.CopyToClipboard;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.SaveToFile = saveToFile.Checked;
            Properties.Settings.Default.CopyToClipboard = copyToClipboard.Checked;
            // Without Save the change would last only until the program exits.
            Properties.Settings.Default.Save();
        }
    }
}
