using System;
using System.Windows.Forms;
namespace CreditCardApp
{
    /// <summary>
    /// 软件关于界面
    /// </summary>
    public partial class AboutControl : UserControl
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AboutControl()
        {
            //窗口初始化
            InitializeComponent();
            //显示程序版本
            lblVersion.Text = "版本：" + typeof(AboutControl).Assembly.GetName().Version;
        }
    }
}
