#pragma warning disable 1591

namespace CreditCardApp
{
    partial class PayBackControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayBackControl));
            this.ColMainToolBarStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripAdd = new System.Windows.Forms.ToolStripButton();
            this.ToolStripEdit = new System.Windows.Forms.ToolStripButton();
            this.ToolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSelectAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripReverseSelection = new System.Windows.Forms.ToolStripButton();
            this.ToolStripNotSelection = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.BankFilterComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.BankAccountFilterComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.PaybackTypeFilterComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.MainDataGridView = new System.Windows.Forms.DataGridView();
            this.PageCountLabel = new System.Windows.Forms.Label();
            this.MainDataGridViewPageNumberComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.allCountLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Col_Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_PaybackDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_In = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_BankAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CardDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMainToolBarStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ColMainToolBarStrip
            // 
            this.ColMainToolBarStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripAdd,
            this.ToolStripEdit,
            this.ToolStripDelete,
            this.toolStripSeparator1,
            this.ToolStripSelectAll,
            this.ToolStripReverseSelection,
            this.ToolStripNotSelection,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.BankFilterComboBox,
            this.toolStripLabel4,
            this.BankAccountFilterComboBox,
            this.toolStripLabel1,
            this.PaybackTypeFilterComboBox});
            this.ColMainToolBarStrip.Location = new System.Drawing.Point(0, 0);
            this.ColMainToolBarStrip.Name = "ColMainToolBarStrip";
            this.ColMainToolBarStrip.Size = new System.Drawing.Size(917, 25);
            this.ColMainToolBarStrip.TabIndex = 0;
            this.ColMainToolBarStrip.Text = "toolStrip1";
            // 
            // ToolStripAdd
            // 
            this.ToolStripAdd.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripAdd.Image")));
            this.ToolStripAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripAdd.Name = "ToolStripAdd";
            this.ToolStripAdd.Size = new System.Drawing.Size(52, 22);
            this.ToolStripAdd.Text = "新增";
            this.ToolStripAdd.Click += new System.EventHandler(this.ToolStripAdd_Click);
            // 
            // ToolStripEdit
            // 
            this.ToolStripEdit.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripEdit.Image")));
            this.ToolStripEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripEdit.Name = "ToolStripEdit";
            this.ToolStripEdit.Size = new System.Drawing.Size(52, 22);
            this.ToolStripEdit.Text = "編輯";
            this.ToolStripEdit.Click += new System.EventHandler(this.ToolStripEdit_Click);
            // 
            // ToolStripDelete
            // 
            this.ToolStripDelete.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripDelete.Image")));
            this.ToolStripDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripDelete.Name = "ToolStripDelete";
            this.ToolStripDelete.Size = new System.Drawing.Size(52, 22);
            this.ToolStripDelete.Text = "刪除";
            this.ToolStripDelete.Click += new System.EventHandler(this.ToolStripDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripSelectAll
            // 
            this.ToolStripSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripSelectAll.Image")));
            this.ToolStripSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripSelectAll.Name = "ToolStripSelectAll";
            this.ToolStripSelectAll.Size = new System.Drawing.Size(52, 22);
            this.ToolStripSelectAll.Text = "全选";
            this.ToolStripSelectAll.Click += new System.EventHandler(this.ToolStripSelectAll_Click);
            // 
            // ToolStripReverseSelection
            // 
            this.ToolStripReverseSelection.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripReverseSelection.Image")));
            this.ToolStripReverseSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripReverseSelection.Name = "ToolStripReverseSelection";
            this.ToolStripReverseSelection.Size = new System.Drawing.Size(52, 22);
            this.ToolStripReverseSelection.Text = "反选";
            this.ToolStripReverseSelection.Click += new System.EventHandler(this.ToolStripReverseSelection_Click);
            // 
            // ToolStripNotSelection
            // 
            this.ToolStripNotSelection.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripNotSelection.Image")));
            this.ToolStripNotSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripNotSelection.Name = "ToolStripNotSelection";
            this.ToolStripNotSelection.Size = new System.Drawing.Size(52, 22);
            this.ToolStripNotSelection.Text = "不选";
            this.ToolStripNotSelection.Click += new System.EventHandler(this.ToolStripNotSelection_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(59, 22);
            this.toolStripLabel2.Text = "查询條件:";
            // 
            // BankFilterComboBox
            // 
            this.BankFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankFilterComboBox.Name = "BankFilterComboBox";
            this.BankFilterComboBox.Size = new System.Drawing.Size(90, 25);
            this.BankFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.BankFilterComboBox_SelectedIndexChanged);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel4.Text = "账号:";
            // 
            // BankAccountFilterComboBox
            // 
            this.BankAccountFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankAccountFilterComboBox.Name = "BankAccountFilterComboBox";
            this.BankAccountFilterComboBox.Size = new System.Drawing.Size(190, 25);
            this.BankAccountFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.BankAccountFilterComboBox_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "还款类型:";
            // 
            // PaybackTypeFilterComboBox
            // 
            this.PaybackTypeFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaybackTypeFilterComboBox.Name = "PaybackTypeFilterComboBox";
            this.PaybackTypeFilterComboBox.Size = new System.Drawing.Size(120, 25);
            this.PaybackTypeFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.PaybackTypeFilterComboBox_SelectedIndexChanged);
            // 
            // MainDataGridView
            // 
            this.MainDataGridView.AllowUserToAddRows = false;
            this.MainDataGridView.AllowUserToResizeRows = false;
            this.MainDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.MainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Check,
            this.Col_ID,
            this.Col_Bank,
            this.Col_PaybackDate,
            this.Col_In,
            this.Col_Type,
            this.Col_BankAccount,
            this.Col_CardCode,
            this.Col_CardDesc,
            this.Col_Code,
            this.Col_Out,
            this.Col_Money,
            this.Col_Desc,
            this.Col_CardNo});
            this.MainDataGridView.Location = new System.Drawing.Point(3, 28);
            this.MainDataGridView.MultiSelect = false;
            this.MainDataGridView.Name = "MainDataGridView";
            this.MainDataGridView.ReadOnly = true;
            this.MainDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.MainDataGridView.RowHeadersWidth = 25;
            this.MainDataGridView.RowTemplate.Height = 23;
            this.MainDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MainDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainDataGridView.Size = new System.Drawing.Size(911, 490);
            this.MainDataGridView.TabIndex = 1;
            this.MainDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainDataGridView_CellDoubleClick);
            this.MainDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainDataGridView_CellClick);
            // 
            // PageCountLabel
            // 
            this.PageCountLabel.AutoSize = true;
            this.PageCountLabel.Location = new System.Drawing.Point(772, 533);
            this.PageCountLabel.Name = "PageCountLabel";
            this.PageCountLabel.Size = new System.Drawing.Size(17, 12);
            this.PageCountLabel.TabIndex = 2;
            this.PageCountLabel.Text = "◎";
            // 
            // MainDataGridViewPageNumberComboBox
            // 
            this.MainDataGridViewPageNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainDataGridViewPageNumberComboBox.FormattingEnabled = true;
            this.MainDataGridViewPageNumberComboBox.Location = new System.Drawing.Point(799, 529);
            this.MainDataGridViewPageNumberComboBox.Name = "MainDataGridViewPageNumberComboBox";
            this.MainDataGridViewPageNumberComboBox.Size = new System.Drawing.Size(75, 20);
            this.MainDataGridViewPageNumberComboBox.TabIndex = 3;
            this.MainDataGridViewPageNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.MainDataGridViewPageNumberComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(884, 533);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "条";
            // 
            // allCountLabel
            // 
            this.allCountLabel.AutoSize = true;
            this.allCountLabel.ForeColor = System.Drawing.Color.Red;
            this.allCountLabel.Location = new System.Drawing.Point(103, 533);
            this.allCountLabel.Name = "allCountLabel";
            this.allCountLabel.Size = new System.Drawing.Size(11, 12);
            this.allCountLabel.TabIndex = 8;
            this.allCountLabel.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 533);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "表格記錄總數:";
            // 
            // Col_Check
            // 
            this.Col_Check.HeaderText = "";
            this.Col_Check.Name = "Col_Check";
            this.Col_Check.ReadOnly = true;
            this.Col_Check.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Check.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col_Check.Width = 40;
            // 
            // Col_ID
            // 
            this.Col_ID.DataPropertyName = "ID";
            this.Col_ID.HeaderText = "ID";
            this.Col_ID.Name = "ID";
            this.Col_ID.ReadOnly = true;
            this.Col_ID.Visible = false;
            this.Col_ID.Width = 40;
            // 
            // Col_Bank
            // 
            this.Col_Bank.DataPropertyName = "Bank";
            this.Col_Bank.HeaderText = "银行";
            this.Col_Bank.Name = "Col_Bank";
            this.Col_Bank.ReadOnly = true;
            this.Col_Bank.Width = 80;
            // 
            // Col_PaybackDate
            // 
            this.Col_PaybackDate.DataPropertyName = "PaybackDate";
            this.Col_PaybackDate.HeaderText = "還款日期";
            this.Col_PaybackDate.Name = "Col_PaybackDate";
            this.Col_PaybackDate.ReadOnly = true;
            this.Col_PaybackDate.Width = 90;
            // 
            // Col_In
            // 
            this.Col_In.DataPropertyName = "InAccount";
            this.Col_In.HeaderText = "还入账户";
            this.Col_In.Name = "Col_In";
            this.Col_In.ReadOnly = true;
            this.Col_In.Width = 90;
            // 
            // Col_Type
            // 
            this.Col_Type.DataPropertyName = "PaybackType";
            this.Col_Type.HeaderText = "还款类型";
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.ReadOnly = true;
            this.Col_Type.Width = 95;
            // 
            // Col_BankAccount
            // 
            this.Col_BankAccount.DataPropertyName = "BankAccount";
            this.Col_BankAccount.HeaderText = "银行账户";
            this.Col_BankAccount.Name = "Col_BankAccount";
            this.Col_BankAccount.ReadOnly = true;
            this.Col_BankAccount.Width = 110;
            // 
            // Col_CardCode
            // 
            this.Col_CardCode.DataPropertyName = "CardCode";
            this.Col_CardCode.HeaderText = "银行类型";
            this.Col_CardCode.Name = "Col_CardCode";
            this.Col_CardCode.ReadOnly = true;
            this.Col_CardCode.Width = 110;
            // 
            // Col_CardDesc
            // 
            this.Col_CardDesc.DataPropertyName = "CardDesc";
            this.Col_CardDesc.HeaderText = "银行种类";
            this.Col_CardDesc.Name = "Col_CardDesc";
            this.Col_CardDesc.ReadOnly = true;
            this.Col_CardDesc.Width = 110;
            // 
            // Col_Code
            // 
            this.Col_Code.DataPropertyName = "RepaymentCode";
            this.Col_Code.HeaderText = "交易代码";
            this.Col_Code.Name = "Col_Code";
            this.Col_Code.ReadOnly = true;
            this.Col_Code.Width = 80;
            // 
            // Col_Out
            // 
            this.Col_Out.DataPropertyName = "OutputAccount";
            this.Col_Out.HeaderText = "还出账户";
            this.Col_Out.Name = "Col_Out";
            this.Col_Out.ReadOnly = true;
            this.Col_Out.Visible = false;
            // 
            // Col_Money
            // 
            this.Col_Money.DataPropertyName = "Money";
            this.Col_Money.HeaderText = "还款金额";
            this.Col_Money.Name = "Col_Money";
            this.Col_Money.ReadOnly = true;
            this.Col_Money.Width = 80;
            // 
            // Col_Desc
            // 
            this.Col_Desc.DataPropertyName = "RepayMentDesc";
            this.Col_Desc.HeaderText = "交易描述";
            this.Col_Desc.Name = "Col_Desc";
            this.Col_Desc.ReadOnly = true;
            this.Col_Desc.Visible = false;
            this.Col_Desc.Width = 80;
            // 
            // Col_CardNo
            // 
            this.Col_CardNo.DataPropertyName = "CardNo";
            this.Col_CardNo.HeaderText = "账号";
            this.Col_CardNo.Name = "Col_CardNo";
            this.Col_CardNo.ReadOnly = true;
            this.Col_CardNo.Visible = false;
            // 
            // PayBackControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.allCountLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MainDataGridViewPageNumberComboBox);
            this.Controls.Add(this.PageCountLabel);
            this.Controls.Add(this.MainDataGridView);
            this.Controls.Add(this.ColMainToolBarStrip);
            this.Name = "PayBackControl";
            this.Size = new System.Drawing.Size(917, 555);
            this.ColMainToolBarStrip.ResumeLayout(false);
            this.ColMainToolBarStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ColMainToolBarStrip;
        private System.Windows.Forms.ToolStripButton ToolStripAdd;
        private System.Windows.Forms.DataGridView MainDataGridView;
        private System.Windows.Forms.ToolStripButton ToolStripEdit;
        private System.Windows.Forms.ToolStripButton ToolStripDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton ToolStripSelectAll;
        private System.Windows.Forms.ToolStripButton ToolStripReverseSelection;
        private System.Windows.Forms.ToolStripButton ToolStripNotSelection;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox BankFilterComboBox;
        private System.Windows.Forms.Label PageCountLabel;
        private System.Windows.Forms.ComboBox MainDataGridViewPageNumberComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label allCountLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripComboBox PaybackTypeFilterComboBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox BankAccountFilterComboBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_PaybackDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_In;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_BankAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CardCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CardDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Out;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CardNo;
    }
}

#pragma warning restore 1591
