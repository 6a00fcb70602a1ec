/*
 * Shows a fixed-size dialog that edits one record through eight text boxes, reading and writing it
 * with SQL run by SqliteHelper. The Id property picks the mode: when it is null, saving inserts a
 * new row; otherwise LoadCurrentBankDetail fills the boxes from the matching row and saving
 * updates it. A caller sets Id before calling LoadCurrentBankDetail. User values pass through
 * EscapeSql before being formatted into the SQL text.
 */
namespace CreditCardApp.BankUserControl
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ProcessMemory;

    public class BankFormDetail : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox6;
        private Label label6;
        private TextBox textBox5;
        private Label label5;
        private TextBox textBox4;
        private Label label4;
        private TextBox textBox3;
        private Label label3;
        private TextBox textBox2;
        private Label label2;
        private TextBox textBox8;
        private Label label8;
        private TextBox textBox7;
        private Label label7;
        private Button buttonOk;
        private Button buttonCancel;
        private Label requiredMarkLabel;
        /// <summary>
        /// Key of the record being edited; null means saving creates a new record.
        /// </summary>
        private string id;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places one label and one box per field, with rows about 24 pixels apart. Enter clicks OK
        /// through AcceptButton, and Escape closes the form through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(BankFormDetail));
            this.groupBox1 = new GroupBox();
            this.requiredMarkLabel = new Label();
            this.textBox8 = new TextBox();
            this.label8 = new Label();
            this.textBox7 = new TextBox();
            this.label7 = new Label();
            this.textBox6 = new TextBox();
            this.label6 = new Label();
            this.textBox5 = new TextBox();
            this.label5 = new Label();
            this.textBox4 = new TextBox();
            this.label4 = new Label();
            this.textBox3 = new TextBox();
            this.label3 = new Label();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.requiredMarkLabel);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = MemoryPatcher.DecodeResource(20066);
            this.groupBox1.Size = new Size(260, 0x107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = MemoryPatcher.DecodeResource(20088);
            this.requiredMarkLabel.AutoSize = true;
            this.requiredMarkLabel.ForeColor = Color.Red;
            this.requiredMarkLabel.Location = new Point(0x3e, 0x1d);
            this.requiredMarkLabel.Name = MemoryPatcher.DecodeResource(20100);
            this.requiredMarkLabel.Size = new Size(11, 12);
            this.requiredMarkLabel.TabIndex = 20;
            this.requiredMarkLabel.Text = MemoryPatcher.DecodeResource(20118);
            this.textBox8.Location = new Point(0x4c, 0xc4);
            this.textBox8.Multiline = true;
            this.textBox8.Name = MemoryPatcher.DecodeResource(20124);
            this.textBox8.Size = new Size(0xad, 0x3b);
            this.textBox8.TabIndex = 15;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(9, 0xc4);
            this.label8.Name = MemoryPatcher.DecodeResource(20154);
            this.label8.Size = new Size(0x3b, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = MemoryPatcher.DecodeResource(20170);
            this.textBox7.Location = new Point(0x4d, 0xa8);
            this.textBox7.Name = MemoryPatcher.DecodeResource(20184);
            this.textBox7.Size = new Size(0xad, 0x15);
            this.textBox7.TabIndex = 13;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 0xac);
            this.label7.Name = MemoryPatcher.DecodeResource(20216);
            this.label7.Size = new Size(0x3b, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = MemoryPatcher.DecodeResource(20232);
            this.textBox6.Location = new Point(0x4c, 0x90);
            this.textBox6.Name = MemoryPatcher.DecodeResource(20246);
            this.textBox6.Size = new Size(0xad, 0x15);
            this.textBox6.TabIndex = 11;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(9, 0x94);
            this.label6.Name = MemoryPatcher.DecodeResource(20280);
            this.label6.Size = new Size(0x41, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = MemoryPatcher.DecodeResource(20296);
            this.textBox5.Location = new Point(0x4c, 120);
            this.textBox5.Name = MemoryPatcher.DecodeResource(20312);
            this.textBox5.Size = new Size(0xad, 0x15);
            this.textBox5.TabIndex = 9;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(9, 0x7c);
            this.label5.Name = MemoryPatcher.DecodeResource(20346);
            this.label5.Size = new Size(0x41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = MemoryPatcher.DecodeResource(20362);
            this.textBox4.Location = new Point(0x4c, 0x60);
            this.textBox4.Name = MemoryPatcher.DecodeResource(20378);
            this.textBox4.Size = new Size(0xad, 0x15);
            this.textBox4.TabIndex = 7;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 100);
            this.label4.Name = MemoryPatcher.DecodeResource(20412);
            this.label4.Size = new Size(0x41, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = MemoryPatcher.DecodeResource(20428);
            this.textBox3.Location = new Point(0x4c, 0x48);
            this.textBox3.Name = MemoryPatcher.DecodeResource(20444);
            this.textBox3.Size = new Size(0xad, 0x15);
            this.textBox3.TabIndex = 5;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 0x4c);
            this.label3.Name = MemoryPatcher.DecodeResource(20482);
            this.label3.Size = new Size(0x3b, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = MemoryPatcher.DecodeResource(20498);
            this.textBox2.Location = new Point(0x4c, 0x30);
            this.textBox2.Name = MemoryPatcher.DecodeResource(20516);
            this.textBox2.Size = new Size(0xad, 0x15);
            this.textBox2.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 52);
            this.label2.Name = MemoryPatcher.DecodeResource(20552);
            this.label2.Size = new Size(0x3b, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = MemoryPatcher.DecodeResource(20568);
            this.textBox1.Location = new Point(0x4c, 0x18);
            this.textBox1.Name = MemoryPatcher.DecodeResource(20586);
            this.textBox1.Size = new Size(0xad, 0x15);
            this.textBox1.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 0x1c);
            this.label1.Name = MemoryPatcher.DecodeResource(20620);
            this.label1.Size = new Size(0x3b, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = MemoryPatcher.DecodeResource(20636);
            this.buttonOk.Location = new Point(0x35, 0x11a);
            this.buttonOk.Name = MemoryPatcher.DecodeResource(20650);
            this.buttonOk.Size = new Size(0x4b, 0x17);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = MemoryPatcher.DecodeResource(20674);
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(0x97, 0x11a);
            this.buttonCancel.Name = MemoryPatcher.DecodeResource(20682);
            this.buttonCancel.Size = new Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = MemoryPatcher.DecodeResource(20708);
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            base.AcceptButton = this.buttonOk;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(0x11c, 0x138);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOk);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject(MemoryPatcher.DecodeResource(20716));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = MemoryPatcher.DecodeResource(20740);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = MemoryPatcher.DecodeResource(20772);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        public BankFormDetail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Does nothing when Id is null or no row matches. Otherwise it copies the first row's
        /// eight columns into the boxes as strings, so a DBNull value shows as an empty box.
        /// </summary>
        public void LoadCurrentBankDetail()
        {
            if (this.Id != null)
            {
                string strSql = string.Format(MemoryPatcher.DecodeResource(20784), EscapeSql(this.Id));
                DataTable table = SqliteHelper.ExecuteDataset(strSql).Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.textBox1.Text = table.Rows[0][MemoryPatcher.DecodeResource(21006)].ToString();
                    this.textBox2.Text = table.Rows[0][MemoryPatcher.DecodeResource(21026)].ToString();
                    this.textBox3.Text = table.Rows[0][MemoryPatcher.DecodeResource(21056)].ToString();
                    this.textBox4.Text = table.Rows[0][MemoryPatcher.DecodeResource(21088)].ToString();
                    this.textBox5.Text = table.Rows[0][MemoryPatcher.DecodeResource(21108)].ToString();
                    this.textBox6.Text = table.Rows[0][MemoryPatcher.DecodeResource(21128)].ToString();
                    this.textBox7.Text = table.Rows[0][MemoryPatcher.DecodeResource(21148)].ToString();
                    this.textBox8.Text = table.Rows[0][MemoryPatcher.DecodeResource(21166)].ToString();
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Only the first box is required. Whitespace-only input counts as empty and shows a
            // message instead of saving.
            if (this.textBox1.Text.Trim() == "")
            {
                MessageBox.Show(MemoryPatcher.DecodeResource(21182), MemoryPatcher.DecodeResource(21202), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.SaveBankDetail();
            }
        }

        private void SaveBankDetail()
        {
            string strSql = "";
            // A null Id selects the insert statement with eight values; otherwise the update
            // statement takes the same eight values plus Id as its ninth argument.
            if (this.Id == null)
            {
                strSql = string.Format(MemoryPatcher.DecodeResource(21214), new object[] { EscapeSql(this.textBox1.Text), EscapeSql(this.textBox2.Text), EscapeSql(this.textBox3.Text), EscapeSql(this.textBox4.Text), EscapeSql(this.textBox5.Text), EscapeSql(this.textBox6.Text), EscapeSql(this.textBox7.Text), EscapeSql(this.textBox8.Text) });
            }
            else
            {
                strSql = string.Format(MemoryPatcher.DecodeResource(21524), new object[] { EscapeSql(this.textBox1.Text), EscapeSql(this.textBox2.Text), EscapeSql(this.textBox3.Text), EscapeSql(this.textBox4.Text), EscapeSql(this.textBox5.Text), EscapeSql(this.textBox6.Text), EscapeSql(this.textBox7.Text), EscapeSql(this.textBox8.Text), EscapeSql(this.Id) });
            }
            int num = SqliteHelper.ExecuteNonQuery(strSql);
            // Zero affected rows counts as failure: the change flag is set false and the dialog
            // stays open. Any other count sets the flag true and closes the form.
            if (num == 0)
            {
                Command.SetBankFormDetailChange(false);
                MessageBox.Show(MemoryPatcher.DecodeResource(21840), MemoryPatcher.DecodeResource(21858), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                Command.SetBankFormDetailChange(true);
                base.Close();
            }
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s inside a quoted SQL literal. A null
        /// value passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
    }
}
