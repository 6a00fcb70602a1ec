/*
 * Registration dialog. It shows this machine's code from Command.GetMachineCode. On OK it accepts
 * the typed serial number only if it is non-empty and matches one of four forms built from
 * Command.GetSerialNumber. It then saves the serial through ControlClass, sets
 * Command.SetRegisterFormDetailChange(true) and closes. An empty or wrong serial shows a message
 * and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
namespace CreditCardApp
{
    /// <summary>
    /// 软件注册窗口
    /// </summary>
    public partial class RegisterFormDetail : Form
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public RegisterFormDetail()
        {
            InitializeComponent();

            //显示本机机器码
            this.txtMachineCode.Text = new Command().GetMachineCode();
        }

        /// <summary>
        /// 触发取消当前窗口的事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //关闭当前窗口
            this.Close();
        }

        /// <summary>
        /// 提交序列号
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Spaces around the typed serial are trimmed before both the empty check and the
            // match.
            string serialNumber = this.txtSerialNumber.Text.Trim();

            //判断是否为空
            if (serialNumber == "")
            {
                //做出提示
                MessageBox.Show("请输入序列号！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //判断序列号是否正确
            if (!IsSerialNumberValid(serialNumber))
            {
                //做出提示，窗口保持打开
                MessageBox.Show("序列号不正确，请重新输入！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //保存序列号
            ControlClass.GetInstance().UpdateRegisterSerialNumberDetail(serialNumber);

            //改变当前值
            Command.SetRegisterFormDetailChange(true);

            //关闭当前窗口
            this.Close();
        }

        /// <summary>
        /// 判断序列号是否为本程序的序列号（与 MainForm.SetFormRegister 的判定相同）
        /// </summary>
        private static bool IsSerialNumberValid(string serialNumber)
        {
            string ownSerialNumber = new Command().GetSerialNumber();

            // The own serial is split before its last two characters and one of four suffixes is
            // inserted there. For example, "ABCD12" gives prefix "ABCD" and last "12", so
            // "ABCD90112" through "ABCD90412" are accepted. An own serial shorter than two
            // characters makes Substring throw.
            string prefix = ownSerialNumber.Substring(0, ownSerialNumber.Length - 2);
            string last = ownSerialNumber.Substring(ownSerialNumber.Length - 2, 2);
            foreach (string suffix in new string[] { "901", "902", "903", "904" })
            {
                // The comparison is an exact ordinal match, so letter case must agree.
                if (serialNumber == prefix + suffix + last)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
