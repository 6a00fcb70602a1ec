/*
 * Holds process-wide static flags that editing windows set and other code reads to decide whether
 * a detail window should close. It also provides small WinForms helpers that select ComboBox
 * entries and swap the control shown in a SplitContainer's second panel. The instance methods form
 * a licensing path: they read the first processor's DeviceID and drive C:'s volume serial number
 * through WMI and join them. That text is MD5-hashed as UTF-8 to Base64, and five characters are
 * kept as a machine code. The code is then wrapped in fixed text and hashed again to give the
 * serial number.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using System.Management;

/// <summary>
/// 共用系统功能类 - Command.cs
/// 功能：放置系统共用功能，例如MD5转换、SN计算...等功能
/// </summary>
namespace CreditCardApp
{
    /// <summary>
    /// 共用系统功能
    /// </summary>
    public class Command
    {
        /// <summary>
        /// Static flags shared across the whole process; each starts false and keeps its last value
        /// until its setter is called again.
        /// </summary>
        private static bool closeFormDetailChange;
        private static bool bankFormDetailChange;
        private static bool creditCardFormDetailChange;
        private static bool consumeFormDetailChange;
        private static bool payBackFormDetailChange;
        private static bool registerFormDetailChange;

        /// <summary>
        /// 是否关闭编辑窗口
        /// </summary>
        /// <param name="boolValue">true : 关闭 , false : 不关闭</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetCloseFormDetailChange(bool boolValue)
        {
            closeFormDetailChange = boolValue;
        }

        /// <summary>
        /// 是否关闭编辑详细内容视窗
        /// </summary>
        /// <returns>true : 关闭 , false : 不关闭</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CloseFormDetailChange()
        {
            // Returns the value last passed to SetCloseFormDetailChange, or false if it was never
            // called; the launcher reads it before creating the main form.
            return closeFormDetailChange;
        }

        /// <summary>
        /// 对ComboBox设定状态
        /// </summary>
        /// <param name="currentComboBox">ComboBox组建</param>
        /// <param name="keyValue">要设定的值</param>
        public static void SetComboBoxValueSelect(ref ComboBox currentComboBox, string keyValue)
        {
            currentComboBox.SelectedIndex = -1;
            // SelectedValue is matched against the list's ValueMember, so this overload suits a
            // bound ComboBox; with no ValueMember set, WinForms throws.
            currentComboBox.SelectedValue = keyValue;
        }

        /// <summary>
        /// 对ComboBox设定状态
        /// </summary>
        /// <param name="currentComboBox">ComboBox组建</param>
        /// <param name="keyValue">要设定的值</param>
        public static void SetComboBoxValueSelect(ref ComboBox currentComboBox, int keyValue)
        {
            // The number is passed on as its text, so 7 becomes "7" and is then matched the same
            // way as in the string overload.
            SetComboBoxValueSelect(ref currentComboBox, keyValue.ToString());
        }


        /// <summary>
        /// 对ComboBox设定状态
        /// </summary>
        /// <param name="currentComboBox">ComboBox组建</param>
        /// <param name="keyText">要设定的文字</param>
        public static void SetComboBoxItemSelect(ref ComboBox currentComboBox, string keyText)
        {
            // Cleared first because assigning a SelectedItem that is not in Items leaves the
            // selection unchanged; this way an unmatched text ends with nothing selected.
            currentComboBox.SelectedIndex = -1;
            currentComboBox.SelectedItem = keyText;
        }

        /// <summary>
        /// 对ComboBox设定状态
        /// </summary>
        /// <param name="currentComboBox">ComboBox组建</param>
        /// <param name="keyText">要设定的文字</param>
        public static void SetComboBoxItemSelect(ref ComboBox currentComboBox, int keyText)
        {
            // As with the value overload, 12 is looked up as the item "12", so it only matches
            // items stored as strings.
            SetComboBoxItemSelect(ref currentComboBox, keyText.ToString());
        }

        /// <summary>
        /// 加载UserControl至视窗位置(Panel2)
        /// </summary>
        /// <param name="splitContainer">splitContainer视窗</param>
        /// <param name="userControl">userControl组建</param>
        public static void AddContainerControl(SplitContainer splitContainer, UserControl userControl)
        {
            // Clearing first keeps only one control in the panel; the removed controls leave the
            // panel but are not disposed.
            splitContainer.Panel2.Controls.Clear();
            splitContainer.Panel2.Controls.Add(userControl);
            userControl.Show();
        }

        /// <summary>
        /// 是否关闭编辑银行资料视窗
        /// </summary>
        /// <param name="boolValue">true : 关闭 , false : 不关闭</param>
        public static void SetBankFormDetailChange(bool boolValue)
        {
            bankFormDetailChange = boolValue;
        }

        /// <summary>
        /// 是否关闭编辑银行资料视窗
        /// </summary>
        /// <returns>true : 关闭 , false : 不关闭</returns>
        public static bool BankFormDetailIsChange()
        {
            return bankFormDetailChange;
        }


        /// <summary>
        /// 是否关闭编辑信用卡资料视窗
        /// </summary>
        /// <param name="boolValue">true : 关闭 , false : 不关闭</param>
        public static void SetCreditCardFormDetailChange(bool boolValue)
        {
            creditCardFormDetailChange = boolValue;
        }

        /// <summary>
        /// 是否关闭编辑信用卡资料视窗
        /// </summary>
        /// <returns>true : 关闭 , false : 不关闭</returns>
        public static bool CreditCardFormDetailIsChange()
        {
            return creditCardFormDetailChange;
        }

        /// <summary>
        /// 是否关闭编辑消费记录视窗
        /// </summary>
        /// <param name="boolValue">true : 关闭 , false : 不关闭</param>
        public static void SetConsumeFormDetailChange(bool boolValue)
        {
            consumeFormDetailChange = boolValue;
        }

        /// <summary>
        /// 是否关闭编辑消费记录视窗
        /// </summary>
        /// <returns>true : 关闭 , false : 不关闭</returns>
        public static bool ConsumeFormDetailIsChange()
        {
            return consumeFormDetailChange;
        }

        /// <summary>
        /// 是否关闭编辑还贷金资料视窗
        /// </summary>
        /// <param name="boolValue">true : 关闭 , false : 不关闭</param>
        public static void SetPayBackFormDetailChange(bool boolValue)
        {
            payBackFormDetailChange = boolValue;
        }

        /// <summary>
        /// 是否关闭编辑还贷金资料视窗
        /// </summary>
        /// <returns>true : 关闭 , false : 不关闭</returns>
        public static bool PayBackFormDetailIsChange()
        {
            return payBackFormDetailChange;
        }

        /// <summary>
        /// 是否关闭编辑注册号码视窗
        /// </summary>
        /// <param name="boolValue">true : 关闭 , false : 不关闭</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetRegisterFormDetailChange(bool boolValue)
        {
            registerFormDetailChange = boolValue;
        }

        /// <summary>
        /// 是否关闭编辑注册号码视窗
        /// </summary>
        /// <returns>true : 关闭 , false : 不关闭</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool RegisterFormDetailIsChange()
        {
            return registerFormDetailChange;
        }

        /// <summary>
        /// 需要加密的字符
        /// </summary>
        public string HashText { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get 
            {
                return hashText;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set 
            { 
                hashText = value;
            } 
        }
        /// <summary>
        /// Read by MD5Hasher; each licensing method sets it on a fresh Command, so the calling
        /// instance's text is left as it was.
        /// </summary>
        private string hashText = "";


        /// <summary>
        /// 将字符使用MD5加密，加密后传回选定的字符。
        /// </summary>
        /// <returns>加密后的字符</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string MD5Hasher()
        {
            // 使用 UTF8   
            var byte1 = Encoding.UTF8.GetBytes(hashText);
            // 进行加密   
            MD5 md5CSP = new MD5CryptoServiceProvider();
            // MD5 always yields 16 bytes, which Base64 turns into 24 characters: 22 of data
            // followed by "==" padding.
            byte[] md5Hash = md5CSP.ComputeHash(byte1);

            // 返回Base64字符型的加密内容   
            return Convert.ToBase64String(md5Hash);
        }

        

        /// <summary>
        /// 取得CPU序号
        /// </summary>
        /// <returns>CPU序号</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCpuID()
        {
            // Queries WMI for processor instances; only the first one returned is used.
            var mc = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            // Stays null when WMI returns no processor, and the method then returns null.
            string strCpuID = null;
            foreach (ManagementObject mo in moc)
            {
                strCpuID = mo.Properties["DeviceID"].Value.ToString();
                // Stops after the first processor, so on a machine with several processors only
                // that one's DeviceID counts.
                break;
            }
            return strCpuID;
        }

        /// <summary>
        /// 取得硬盘序号
        /// </summary>
        /// <returns>硬盘序号</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetDriveID()
        {
            var disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            // Get loads the object's properties from WMI before VolumeSerialNumber is read.
            disk.Get();
            return disk.Properties["VolumeSerialNumber"].Value.ToString();
        }


        /// <summary>
        /// 取得CPU序号和硬盘序号
        /// </summary>
        /// <returns>CPU序号和硬盘序号</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string StringCPUANDDriveID()
        {
            // Joins the two values with no separator; a null CPU ID is treated as empty by string
            // concatenation.
            return GetCpuID() + GetDriveID();
        }


        /// <summary>
        /// 取得机械码
        /// </summary>
        /// <returns>机械码（5个字符）</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetMachineCode()
        {
            // A separate instance holds the text to hash, so this instance's HashText is not
            // overwritten.
            Command z = new Command();
            z.HashText = StringCPUANDDriveID();
            string md5HashString = z.MD5Hasher();
            // Keeps characters 8 to 12 of the 24-character Base64 hash, all within the data part
            // before the padding, giving the five-character machine code.
            return md5HashString.Substring(8, 5);
        }


        /// <summary>
        /// 取得授权序号
        /// </summary>
        /// <returns>授权序号（Base64字符）</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetSerialNumber()
        {
            Command Z = new Command();
            // The five-character machine code is placed between a fixed prefix and suffix, giving
            // an 11-character string to hash.
            Z.HashText = string.Format("BBL{0}STU", Z.GetMachineCode());
            // The result is the full 24-character Base64 MD5, so the serial number depends only on
            // the processor ID and drive C:'s volume serial.
            return Z.MD5Hasher();
        }
    }
}
