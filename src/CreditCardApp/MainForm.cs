/*
 * MainForm checks a usage record kept in the SQLite table RegisterTable at startup, then either
 * opens the settings view or asks the user to register, and afterwards fetches a server time to
 * correct the stored day count. The constructor runs InitializeComponent and then SetFormRegister,
 * which reads the row through ControlClass into ModelClass.GetInstance().ResultDataTable and
 * branches to Init or SetFormContent. The server request in GetData runs only if the user did not
 * decline registration. Each toolbar handler passes a new user control and splitContainer1 to
 * Command.AddContainerControl. ControlClass is one lazily created shared instance, and none of its
 * UPDATE statements has a WHERE clause, so each one changes every row of RegisterTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Text;


namespace CreditCardApp
{

    /// <summary>
    /// 程序主窗口界面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Read from RegisterDay; SetFormContent compares it with the day gap between the two
        /// stored dates, and the server-time callback subtracts elapsed days from it.
        /// </summary>
        private int mRegisterDay = 0; //剩余使用天数
        /// <summary>
        /// Only 0 (no row read) and 1 (a row exists) are assigned in this class; SetFormContent
        /// takes its first-run branch on 0.
        /// </summary>
        private int mRegisterStep = 0; //0: 首次，1：已注册，注册未到期，2：注册已到期
        private int mRegisterDelayDay = 0; //延期天数
        /// <summary>
        /// Set whenever the expiry prompt is shown, so that Form_FormClosed exits the application
        /// if the registration dialog closes without a change.
        /// </summary>
        private bool IsClose = false; //授权到期，关闭注册窗口时退出程序
        /// <summary>
        /// When true, the constructor skips GetData, so the stored dates are not corrected from the
        /// server.
        /// </summary>
        private bool isConFormChange = false; //用户拒绝注册
        private string mRegisterDateTimeBoot = "";//启动程序日期
        private string mRegisterDateTimeLast = ""; //最后使用日期

        /// <summary>
        /// 程序主窗口构造函数
        /// </summary>
        public MainForm()
        {
            // Must come first because Init adds a control to splitContainer1, which
            // InitializeComponent creates.
            InitializeComponent();
            SetFormRegister();
            if (!isConFormChange)
            {
                // Returns at once; the downloaded result is handled later in
                // WebClient_DownloadDataCompleted.
                GetData();
            }
        }

        /// <summary>
        /// 重置窗体形象授权判定
        /// </summary>
        private void SetFormRegister()
        {
            Command command = new Command();
            string serialNumber = command.GetSerialNumber(); //序列号
            //执行存在判定
            ControlClass.GetInstance().CreateRegisterTableDetail();
            // The table is created if missing before it is selected, and the select stores its
            // result in ResultDataTable, which the next line reads, so this order is required.
            ControlClass.GetInstance().SetRegisterTableDetail();
            DataTable dt = ModelClass.GetInstance().ResultDataTable;
            //判断是否为第一次运行
            if (dt.Rows.Count > 0 )
            {
                mRegisterDateTimeBoot = dt.Rows[0]["RegisterDateTimeBoot"].ToString();
                // int.Parse throws if the stored value is not numeric; the table gives both
                // integer columns a default of 0.
                mRegisterDay = int.Parse(dt.Rows[0]["RegisterDay"].ToString());
                mRegisterDateTimeLast = dt.Rows[0]["RegisterDateTimeLast"].ToString();
                mRegisterDelayDay = int.Parse(dt.Rows[0]["RegisterDelayDay"].ToString());
                // A NULL column comes back as DBNull, whose ToString is an empty string, which is
                // what the empty-serial check below compares against.
                string serialNumberSubmit = dt.Rows[0]["SerialNumberSubmit"].ToString(); //提交的序列号
                //对序列号进行调整
                if (serialNumber.Trim() != "")
                {
                    string serialNumberLast = "";
                    // Picks a three-character suffix from the delay value; any value outside 0 to
                    // 3 leaves the suffix empty, so the serial stays unchanged.
                    switch (mRegisterDelayDay)
                    {
                        case 0:
                            serialNumberLast = "901";
                            break;

                        case 1:
                            serialNumberLast = "902";
                            break;

                        case 2:
                            serialNumberLast = "903";
                            break;

                        case 3:
                            serialNumberLast = "904";
                            break;
                    }
                    // The suffix goes in before the last two characters, so "ABCDEF12" with delay
                    // 1 becomes "ABCDEF90212". Its last digit then sits at Length-3, the position
                    // UpdateRegisterSerialNumberDetail reads. A serial shorter than two characters
                    // makes Substring throw.
                    serialNumber = serialNumber.Substring(0, serialNumber.Length - 2) + serialNumberLast + serialNumber.Substring(serialNumber.Length - 2, 2);
                }

                mRegisterStep = 1;
                //注册到期判定
                if (mRegisterDelayDay == 0 && DateTime.Parse(mRegisterDateTimeBoot) < DateTime.Parse(mRegisterDateTimeLast))
                {
                    // With no delay days and Boot earlier than Last, a gap of more than one year
                    // goes through the date check in SetFormContent instead of opening the program
                    // directly.
                    if (DateTime.Parse(mRegisterDateTimeBoot).AddYears(1) < DateTime.Parse(mRegisterDateTimeLast))
                    { //启动时间和最后日期大于1年，需要重新获取网络时间进行判定
                        SetFormContent();
                        return;
                    }
                }

                // An empty submitted serial leaves the decision to the date comparison in
                // SetFormContent.
                if (serialNumberSubmit == "")
                { //未提交序列号
                    SetFormContent();
                    return;
                }

                // With delay 0, the submitted serial must equal the adjusted serial exactly.
                if(mRegisterDelayDay == 0 && serialNumberSubmit != serialNumber)
                {//错误的提交序列号
                    SetFormContent();
                    return;
                }

                // With delay 1 or more, a mismatched serial is sent to SetFormContent only when
                // Last is earlier than Boot.
                if (mRegisterDelayDay >= 1 && DateTime.Parse(mRegisterDateTimeLast) < DateTime.Parse(mRegisterDateTimeBoot) && serialNumberSubmit != serialNumber)
                {//超期到补偿天数但序列号不正确
                    SetFormContent();
                    return;
                }
                // Every check passed, so the settings view opens without comparing any dates.
                Init();
                return;
            }
            
            //数据库还没有创建
            mRegisterStep = 0;
            // Runs with mRegisterStep 0, which takes the first-run branch.
            SetFormContent();
        }

        /// <summary>
        /// 首次初始化程序窗口
        /// </summary>
        private void Init()
        {
            // Shows SettingControl, the same view as the settings toolbar button; it is used at
            // startup and again after a registration change.
            SettingControl p = new SettingControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 设置窗体内容 
        /// </summary>
        private void SetFormContent()
        {
            if (mRegisterStep == 0)
            {//首次启动
                // Sets Last to now, Boot to now plus 90 days and RegisterDay to 90. Being an
                // UPDATE with no insert, it changes only rows that already exist.
                ControlClass.GetInstance().SubmitRegisterTableDetail();
                Init();
                return;
            }

            // DateTime.Parse throws if either stored string is not a date, such as the empty
            // default of RegisterDateTimeLast.
            DateTime dateTimeParse = DateTime.Parse(mRegisterDateTimeLast);
            // ts is Last minus Boot, so it is positive only when Last is later than Boot.
            TimeSpan ts = dateTimeParse.Subtract(DateTime.Parse(mRegisterDateTimeBoot));
           
            //可使用天数(±时间修改)
            if (ts.Ticks > 0)
            {//下次启动时间小于记录时间，有时间倒退现象
                int day = ts.Days;

                // Example: mRegisterDay 90 and day 10 gives 90 > 1 and 91 > 10, so the count is
                // rewritten to 80 (Boot = now + 80, Last = now) and the program opens. A count of
                // 1 or less, or a day gap of mRegisterDay + 1 or more, falls through to the
                // prompt.
                if (mRegisterDay > 1 && mRegisterDay + 1 > day)
                {
                    //重新修改可使用天数
                    if (mRegisterDay != day)
                    {
                        ControlClass.GetInstance().UpdateRegisterTableDetail(mRegisterDay - day);
                    }
                    //进入程序
                    Init();
                    return;
                }

                IsClose = true;
                DialogResult result = MessageBox.Show("程序授权已到期，请输入窗体序列号，否则程序无法正常工作。" +
                    "\n是否需要注册？", "授权提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Opens a modal dialog; Form_FormClosed decides what happens when it closes.
                    SetRegisterFormDetail();
                }
                else
                {
                    // The refusal is recorded, no view is loaded into the container, and the
                    // constructor then skips GetData.
                    isConFormChange = true;
                    ModelClass.GetInstance().IsDataChanged = true;
                }
                return;
            }

            //下次启动时间大于当前时间，存在时间向后跳转天数，返回天数
            IsClose = true;
            // Reached when Last is not later than Boot (ts.Ticks is 0 or less); the same prompt
            // and choices follow.
            DialogResult results = MessageBox.Show("程序授权已到期，请输入窗体序列号，否则程序无法正常工作。" +
                "\n是否需要注册？", "授权提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (results == DialogResult.Yes)
            {
                SetRegisterFormDetail();
            }
            else
            {
                isConFormChange = true;
                ModelClass.GetInstance().IsDataChanged = true;
            }
        }

        private void GetData()
        {

            string url = string.Format("http://updates.example/api/creditcard/uri.html");
            Uri uri = new Uri(url);
            WebClient webClient = new WebClient();
            // The handler is attached before the download starts, so the completion event cannot
            // be missed.
            webClient.DownloadDataCompleted += WebClient_DownloadDataCompleted;
            webClient.DownloadDataAsync(uri);
        }

        private void WebClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            // A failed download is ignored, and the stored dates stay as they are.
            if (e.Error == null)
            {
                byte[] buffer = e.Result;
                // Only the first 4096 bytes are decoded as UTF-8, so markers beyond that point are
                // not found.
                string xmlStr = Encoding.GetEncoding("UTF-8").GetString(buffer, 0, Math.Min(buffer.Length, 4096));
                if (xmlStr.IndexOf("@ok") != -1 || xmlStr.IndexOf("@ok") != -1)
                {
                    int indexStart = xmlStr.IndexOf("@download:");
                    int indexEnd = xmlStr.IndexOf("@end");

                    // Both markers are required; the text used starts 17 characters after the
                    // start of "@download:" and ends just before "@end".
                    if (indexStart != -1 && indexEnd != -1)
                    {
                        //服务器时间
                        string datetimeReal = xmlStr.Substring(indexStart + 17, indexEnd - indexStart - 17).Trim();
                        // Element [1] of a split on single quotes is the text between the first
                        // two quotes; entity-encoded quotes and line-break tags are then replaced.
                        // Without any quote, the index throws.
                        datetimeReal = datetimeReal.Split('\'')[1].Replace("&#039;", "\'").Replace("&quot;", "\"").Replace("<br />", "");

                        // An unparseable value throws here, inside the callback.
                        DateTime datetimeServer = DateTime.Parse(datetimeReal);
                        if (mRegisterDateTimeBoot.Trim() != "")
                        {
                            TimeSpan ts = datetimeServer.Subtract(DateTime.Parse(mRegisterDateTimeBoot));
                            int day = ts.Days;
                            // Example: a server time 5 days after Boot sets RegisterDay to
                            // mRegisterDay - 5 and Last to the server time; a server time before
                            // Boot gives a negative day and raises the count.
                            ControlClass.GetInstance().UpdateRegisterTableDetail(datetimeServer.ToString("yyyy-MM-dd HH:mm:ss"), mRegisterDay - day);
                        }
                        else
                        {
                            // With no Boot read at startup, only the last-used date is updated.
                            ControlClass.GetInstance().UpdateRegisterLastDateTimeDetail(datetimeServer.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                }

            }
        }
        #region 方法操作模块
        /// <summary>
        /// 基础信息设置
        /// </summary>
        private void SetConsume(object sender, EventArgs e)
        {
            // Every click builds a new control, and Command.AddContainerControl places it in
            // splitContainer1; the other toolbar handlers below follow the same pattern.
            ConsumeControl p = new ConsumeControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 还款信息设置
        /// </summary>
        private void SetPayback(object sender, EventArgs e)
        {
            PayBackControl p = new PayBackControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 刷卡编辑窗口
        /// </summary>
        private void SetCreditCardAdd(object sender, EventArgs e)
        {
            CreditCardControl p = new CreditCardControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 银行基础编辑窗口
        /// </summary>
        private void SetBankAdd(object sender, EventArgs e)
        {
            BankControl p = new BankControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 通用软件设置窗口
        /// </summary>
        private void SetSystemCommon(object sender, EventArgs e)
        {
            SettingControl p = new SettingControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 软件关于系统
        /// </summary>
        private void SetSystemAbout(object sender, EventArgs e)
        {
            AboutControl p = new AboutControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 统计查询
        /// </summary>
        private void SetViewControl(object sender, EventArgs e)
        {
            ViewControl p = new ViewControl();
            Command.AddContainerControl(this.splitContainer1, p);
        }

        /// <summary>
        /// 窗体注册
        /// </summary>
        private void SetRegisterForm(object sender, EventArgs e)
        {
            // Opens the same dialog that the expiry prompt uses.
            SetRegisterFormDetail();
        }

        /// <summary>
        /// 窗体注册详情
        /// </summary>
        private void SetRegisterFormDetail()
        {
            RegisterFormDetail form = new RegisterFormDetail();
            // The change flag is cleared before the dialog opens, so Form_FormClosed sees only
            // changes made during this showing.
            Command.SetRegisterFormDetailChange(false);
            form.FormClosed += Form_FormClosed;
            // Blocks until the dialog closes; FormClosed fires before this call returns.
            form.ShowDialog();
        }

        /// <summary>
        /// 程序注册发生更改操作
        /// </summary>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a registration change, the settings view is loaded again.
            if (Command.RegisterFormDetailIsChange())
            {
                //重新设置
                Init();
                return;
            }

            // IsClose is set only by the expiry prompt, so closing a dialog opened from the
            // toolbar without a change leaves the program running.
            if(IsClose)
            { //主程序没启动之前关闭注册程序导致主程序无法进入
                Application.Exit();
            }
        }
        #endregion
    }

    /// <summary>
    /// 程序的控制类
    /// </summary>
    public class ControlClass
    {
        private static ControlClass cControlClass = null;
        /// <summary>
        /// 获取实例操作
        /// </summary>
        public static ControlClass GetInstance()
        {
            // The instance is created on the first call and shared by all later calls, with no
            // locking.
            if (cControlClass == null)
            {
                cControlClass = new ControlClass();
            }
            return cControlClass;
        }

        #region 信用卡数据库
        /// <summary>
        /// 创建注册信息表
        /// </summary>
        public void CreateRegisterTableDetail()
        {
            // "if not exists" lets this run on every start. New rows default Boot to the local
            // insert time, Last to empty and both counts to 0; SerialNumberSubmit has no default.
            string sql = string.Format(@"create table if not exists RegisterTable (
                                            Id              integer                     primary key Autoincrement, 
                                            RegisterDateTimeBoot               nvarchar(64)            DEFAULT (datetime('now','localtime')),
                                            RegisterDay                integer     DEFAULT 0,
                                            RegisterDateTimeLast                nvarchar(64)             DEFAULT '',
                                            RegisterDelayDay            integer     DEFAULT 0,                      
                                            SerialNumberSubmit            nvarchar(512)
                                        )", new object[0]);
            SqliteHelper.ExecuteNonQuery(sql);
        }
        /// <summary>
        /// 获取注册信息
        /// </summary>
        public void SetRegisterTableDetail()
        {
            // The query has no WHERE or ORDER BY, and callers read only Rows[0].
            string sql = @"select RegisterDateTimeBoot, RegisterDay, 
                           RegisterDateTimeLast, RegisterDelayDay, SerialNumberSubmit from RegisterTable";
            ModelClass.GetInstance().ResultDataTable = SqliteHelper.ExecuteDataset(sql).Tables[0];
        }
        
        /// <summary>
        /// 更新注册序列号
        /// </summary>
        public void UpdateRegisterSerialNumberDetail(string stringSerialNumber)
        {
            // The defaults (3 and the current time) apply when the serial is empty or its checked
            // character is not 1 to 4.
            int day = 3;
            //注册类型为1或2是1年，注册类型为3是半年，注册类型为4是3个月
            DateTime dt = DateTime.Now;
            if (stringSerialNumber.Trim() != "")
            {
                // Example: in "ABCDEF90212" the character at Length-3 is '2', so day becomes 1 and
                // dt is one year ahead. A non-empty serial shorter than three characters makes
                // Substring throw.
                switch (stringSerialNumber.Substring(stringSerialNumber.Length - 3, 1))
                {
                    case "1":
                        day = 0;
                        dt = DateTime.Now.AddYears(1);
                        break;

                    case "2":
                        day = 1;
                        dt = DateTime.Now.AddYears(1);
                        break;
                    case "3":
                        day = 2;
                        dt = DateTime.Now.AddMonths(6);
                        break;

                    case "4":
                        day = 3;
                        dt = DateTime.Now.AddMonths(3);
                        break;

                    default:
                        break;
                }
            }
            
            // Single quotes in the serial are doubled to keep the SQL literal intact; with no
            // WHERE clause, every row gets the serial, the delay value, a RegisterDay of 90 and
            // the new Last date.
            string sql = string.Format(@"update RegisterTable set SerialNumberSubmit = '{0}', 
                            RegisterDelayDay = {1}, RegisterDay = 90, RegisterDateTimeLast = '{2}'",
                            stringSerialNumber.Replace("'", "''"), day, dt.ToString("yyyy-MM-dd HH:mm:ss"));
            SqliteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 默认保存情况
        /// </summary>
        public void SubmitRegisterTableDetail()
        {
            string sql = string.Format(@"update  RegisterTable set RegisterDateTimeLast = '{0}',
                            RegisterDay = 90, RegisterDateTimeBoot = '{1}'",
                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.AddDays(90).ToString("yyyy-MM-dd HH:mm:ss"));
            SqliteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 更新已知注册使用天数
        /// </summary>
        public void UpdateRegisterTableDetail(int intDayUse)
        {
            // Boot becomes now plus intDayUse, which SetFormContent later compares against Last.
            string sql = string.Format(@"update  RegisterTable set RegisterDateTimeLast = '{0}',
                            RegisterDay = {1}, RegisterDateTimeBoot = '{2}'",
                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), intDayUse, DateTime.Now.AddDays(intDayUse).ToString("yyyy-MM-dd HH:mm:ss"));
            SqliteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 更新网络注册使用时间
        /// </summary>
        public void UpdateRegisterTableDetail(string stringDateTimeLast, int intDayUse)
        {
            // Boot is left as it is, so later starts still measure elapsed days from the same Boot
            // value.
            string sql = string.Format(@"update  RegisterTable set RegisterDateTimeLast = '{0}',
                            RegisterDay = {1}", stringDateTimeLast, intDayUse);
            SqliteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 更新服务端时间
        /// </summary>
        public void UpdateRegisterLastDateTimeDetail(string stringDateTimeLast)
        {
            // Changes only the last-used date, on every row.
            string sql = string.Format(@"update  RegisterTable set RegisterDateTimeLast = '{0}'", stringDateTimeLast);
            SqliteHelper.ExecuteNonQuery(sql);
        }
        #endregion
    }
}
