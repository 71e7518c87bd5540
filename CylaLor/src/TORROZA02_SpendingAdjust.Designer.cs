namespace CylaLor
{
    partial class TORROZA02_SpendingAdjust
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblProvince = new System.Windows.Forms.Label();
            this.lblAumphur = new System.Windows.Forms.Label();
            this.lblTambon = new System.Windows.Forms.Label();
            this.lblMooban = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblPeople = new System.Windows.Forms.Label();
            this.lblLand = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSamplingTitle = new System.Windows.Forms.Label();
            this.cboProvince = new System.Windows.Forms.ComboBox();
            this.cboAumphur = new System.Windows.Forms.ComboBox();
            this.cboTambon = new System.Windows.Forms.ComboBox();
            this.txtMooban = new System.Windows.Forms.TextBox();
            this.txtHome = new System.Windows.Forms.TextBox();
            this.txtPeople = new System.Windows.Forms.TextBox();
            this.txtLand = new System.Windows.Forms.TextBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lbSampling = new System.Windows.Forms.Label();
            this.gvIncome = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTopicid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncome)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProvince
            // 
            this.lblProvince.AutoSize = true;
            this.lblProvince.Location = new System.Drawing.Point(20, 23);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Text = "จังหวัด";
            // 
            // cboProvince
            // 
            this.cboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvince.Location = new System.Drawing.Point(170, 20);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(180, 21);
            this.cboProvince.TabIndex = 0;
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            // 
            // lblAumphur
            // 
            this.lblAumphur.AutoSize = true;
            this.lblAumphur.Location = new System.Drawing.Point(20, 55);
            this.lblAumphur.Name = "lblAumphur";
            this.lblAumphur.Text = "อำเภอ";
            // 
            // cboAumphur
            // 
            this.cboAumphur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAumphur.Location = new System.Drawing.Point(170, 52);
            this.cboAumphur.Name = "cboAumphur";
            this.cboAumphur.Size = new System.Drawing.Size(180, 21);
            this.cboAumphur.TabIndex = 1;
            this.cboAumphur.SelectedIndexChanged += new System.EventHandler(this.cboAumphur_SelectedIndexChanged);
            // 
            // lblTambon
            // 
            this.lblTambon.AutoSize = true;
            this.lblTambon.Location = new System.Drawing.Point(20, 87);
            this.lblTambon.Name = "lblTambon";
            this.lblTambon.Text = "ตำบล";
            // 
            // cboTambon
            // 
            this.cboTambon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTambon.Location = new System.Drawing.Point(170, 84);
            this.cboTambon.Name = "cboTambon";
            this.cboTambon.Size = new System.Drawing.Size(180, 21);
            this.cboTambon.TabIndex = 2;
            this.cboTambon.SelectedValueChanged += new System.EventHandler(this.cboTambon_SelectedValueChanged);
            // 
            // lblMooban
            // 
            this.lblMooban.AutoSize = true;
            this.lblMooban.Location = new System.Drawing.Point(20, 119);
            this.lblMooban.Name = "lblMooban";
            this.lblMooban.Text = "หมู่บ้าน";
            // 
            // txtMooban
            // 
            this.txtMooban.Location = new System.Drawing.Point(170, 116);
            this.txtMooban.Name = "txtMooban";
            this.txtMooban.Size = new System.Drawing.Size(180, 21);
            this.txtMooban.TabIndex = 3;
            this.txtMooban.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMooban_KeyPress);
            // 
            // lblHome
            // 
            this.lblHome.AutoSize = true;
            this.lblHome.Location = new System.Drawing.Point(20, 151);
            this.lblHome.Name = "lblHome";
            this.lblHome.Text = "บ้านเลขที่";
            // 
            // txtHome
            // 
            this.txtHome.Location = new System.Drawing.Point(170, 148);
            this.txtHome.Name = "txtHome";
            this.txtHome.Size = new System.Drawing.Size(180, 21);
            this.txtHome.TabIndex = 4;
            this.txtHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHome_KeyPress);
            // 
            // lblPeople
            // 
            this.lblPeople.AutoSize = true;
            this.lblPeople.Location = new System.Drawing.Point(380, 23);
            this.lblPeople.Name = "lblPeople";
            this.lblPeople.Text = "จำนวนสมาชิก";
            // 
            // txtPeople
            // 
            this.txtPeople.Location = new System.Drawing.Point(530, 20);
            this.txtPeople.Name = "txtPeople";
            this.txtPeople.Size = new System.Drawing.Size(180, 21);
            this.txtPeople.TabIndex = 5;
            this.txtPeople.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPeople_KeyPress);
            // 
            // lblLand
            // 
            this.lblLand.AutoSize = true;
            this.lblLand.Location = new System.Drawing.Point(380, 55);
            this.lblLand.Name = "lblLand";
            this.lblLand.Text = "พื้นที่ถือครอง (ไร่)";
            // 
            // txtLand
            // 
            this.txtLand.Location = new System.Drawing.Point(530, 52);
            this.txtLand.Name = "txtLand";
            this.txtLand.Size = new System.Drawing.Size(180, 21);
            this.txtLand.TabIndex = 6;
            this.txtLand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLand_KeyPress);
            this.txtLand.Leave += new System.EventHandler(this.txtLand_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(380, 87);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "ยอดรวม";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(530, 84);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(180, 21);
            this.txtTotal.TabIndex = 7;
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(380, 119);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "วันที่";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(530, 116);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(180, 21);
            this.dtpDate.TabIndex = 8;
            // 
            // lblSamplingTitle
            // 
            this.lblSamplingTitle.AutoSize = true;
            this.lblSamplingTitle.Location = new System.Drawing.Point(380, 151);
            this.lblSamplingTitle.Name = "lblSamplingTitle";
            this.lblSamplingTitle.Text = "จำนวนหมู่บ้านที่สำรวจ";
            // 
            // lbSampling
            // 
            this.lbSampling.AutoSize = true;
            this.lbSampling.Location = new System.Drawing.Point(530, 151);
            this.lbSampling.Name = "lbSampling";
            this.lbSampling.Text = "0";
            // 
            // gvIncome
            // 
            this.gvIncome.AllowUserToAddRows = false;
            this.gvIncome.AllowUserToDeleteRows = false;
            this.gvIncome.AutoGenerateColumns = false;
            this.gvIncome.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvIncome.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colTopic,
            this.colAmount,
            this.colTopicid});
            this.gvIncome.Location = new System.Drawing.Point(20, 190);
            this.gvIncome.Name = "gvIncome";
            this.gvIncome.Size = new System.Drawing.Size(690, 240);
            this.gvIncome.TabIndex = 9;
            this.gvIncome.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvIncome_CellEndEdit);
            this.gvIncome.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gvIncome_CellValidating);
            // 
            // colNo
            // 
            this.colNo.DataPropertyName = "No";
            this.colNo.HeaderText = "ลำดับ";
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.Width = 50;
            // 
            // colTopic
            // 
            this.colTopic.DataPropertyName = "topic";
            this.colTopic.HeaderText = "รายการ";
            this.colTopic.Name = "colTopic";
            this.colTopic.ReadOnly = true;
            this.colTopic.Width = 300;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "amount";
            this.colAmount.HeaderText = "จำนวนเงิน (บาท)";
            this.colAmount.Name = "colAmount";
            this.colAmount.Width = 150;
            // 
            // colTopicid
            // 
            this.colTopicid.DataPropertyName = "topicid";
            this.colTopicid.HeaderText = "topicid";
            this.colTopicid.Name = "colTopicid";
            this.colTopicid.ReadOnly = true;
            this.colTopicid.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(610, 445);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 28);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "ลบข้อมูล";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // TORROZA02_SpendingAdjust
            // 
            this.ClientSize = new System.Drawing.Size(730, 490);
            this.Controls.Add(this.lblProvince);
            this.Controls.Add(this.lblAumphur);
            this.Controls.Add(this.lblTambon);
            this.Controls.Add(this.lblMooban);
            this.Controls.Add(this.lblHome);
            this.Controls.Add(this.lblPeople);
            this.Controls.Add(this.lblLand);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblSamplingTitle);
            this.Controls.Add(this.cboProvince);
            this.Controls.Add(this.cboAumphur);
            this.Controls.Add(this.cboTambon);
            this.Controls.Add(this.txtMooban);
            this.Controls.Add(this.txtHome);
            this.Controls.Add(this.txtPeople);
            this.Controls.Add(this.txtLand);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lbSampling);
            this.Controls.Add(this.gvIncome);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TORROZA02_SpendingAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ปรับปรุงข้อมูลรายรับรายจ่าย";
            this.Load += new System.EventHandler(this.TORROZA02_SpendingAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvIncome)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblProvince;
        private System.Windows.Forms.Label lblAumphur;
        private System.Windows.Forms.Label lblTambon;
        private System.Windows.Forms.Label lblMooban;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblPeople;
        private System.Windows.Forms.Label lblLand;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblSamplingTitle;
        private System.Windows.Forms.ComboBox cboProvince;
        private System.Windows.Forms.ComboBox cboAumphur;
        private System.Windows.Forms.ComboBox cboTambon;
        private System.Windows.Forms.TextBox txtMooban;
        private System.Windows.Forms.TextBox txtHome;
        private System.Windows.Forms.TextBox txtPeople;
        private System.Windows.Forms.TextBox txtLand;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lbSampling;
        private System.Windows.Forms.DataGridView gvIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTopic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTopicid;
        private System.Windows.Forms.Button btnDelete;
    }
}
