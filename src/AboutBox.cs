/*
 * Builds the About dialog's designer layout, then fills its title, labels and description from the
 * running assembly's metadata.
 */
using System.Reflection;
using System.Windows.Forms;

namespace SnapShotWinform
{
    /// <summary>
    /// 关于对话框：产品名称、版本、版权和说明都取自程序集的特性。
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            var assembly = Assembly.GetExecutingAssembly();
            // Each attribute read here must be on the assembly, because GetCustomAttribute returns
            // null when it is missing and the property access then throws.
            this.Text = "关于 " + assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            this.labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.labelVersion.Text = "版本 " + assembly.GetName().Version;
            this.labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
