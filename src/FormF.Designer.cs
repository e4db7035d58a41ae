namespace FertilizerCalculatorPC
{
    partial class FormF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormF));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbInputValueC = new System.Windows.Forms.TextBox();
            this.tbInputValueB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbInputValueA = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbInQuantity = new System.Windows.Forms.TextBox();
            this.cmbInType = new System.Windows.Forms.ComboBox();
            this.cmbInUnit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbOutUnit = new System.Windows.Forms.ComboBox();
            this.tbOutK = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbOutP = new System.Windows.Forms.TextBox();
            this.tbOutN = new System.Windows.Forms.TextBox();
            this.cmbOutN = new System.Windows.Forms.ComboBox();
            this.cmbOutP = new System.Windows.Forms.ComboBox();
            this.cmbOutK = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbInputValueC);
            this.groupBox1.Controls.Add(this.tbInputValueB);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbInputValueA);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbInQuantity);
            this.groupBox1.Controls.Add(this.cmbInType);
            this.groupBox1.Controls.Add(this.cmbInUnit);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 157);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "转换前肥料";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(189, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 19);
            this.label9.TabIndex = 15;
            this.label9.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(127, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 19);
            this.label8.TabIndex = 14;
            this.label8.Text = "-";
            // 
            // tbInputValueC
            // 
            this.tbInputValueC.Location = new System.Drawing.Point(206, 56);
            this.tbInputValueC.Name = "tbInputValueC";
            this.tbInputValueC.ReadOnly = true;
            this.tbInputValueC.Size = new System.Drawing.Size(40, 25);
            this.tbInputValueC.TabIndex = 13;
            this.tbInputValueC.Text = "18";
            this.tbInputValueC.TextChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            this.tbInputValueC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputAsNumber_KeyPress);
            // 
            // tbInputValueB
            // 
            this.tbInputValueB.Location = new System.Drawing.Point(146, 56);
            this.tbInputValueB.Name = "tbInputValueB";
            this.tbInputValueB.ReadOnly = true;
            this.tbInputValueB.Size = new System.Drawing.Size(40, 25);
            this.tbInputValueB.TabIndex = 12;
            this.tbInputValueB.Text = "10";
            this.tbInputValueB.TextChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            this.tbInputValueB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputAsNumber_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "比例:";
            // 
            // tbInputValueA
            // 
            this.tbInputValueA.Location = new System.Drawing.Point(87, 56);
            this.tbInputValueA.Name = "tbInputValueA";
            this.tbInputValueA.ReadOnly = true;
            this.tbInputValueA.Size = new System.Drawing.Size(40, 25);
            this.tbInputValueA.TabIndex = 10;
            this.tbInputValueA.Text = "17";
            this.tbInputValueA.TextChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            this.tbInputValueA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputAsNumber_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 19);
            this.label4.TabIndex = 9;
            this.label4.Text = "单位:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 19);
            this.label3.TabIndex = 8;
            this.label3.Text = "类型:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "数量:";
            // 
            // tbInQuantity
            // 
            this.tbInQuantity.Location = new System.Drawing.Point(87, 89);
            this.tbInQuantity.Name = "tbInQuantity";
            this.tbInQuantity.Size = new System.Drawing.Size(159, 25);
            this.tbInQuantity.TabIndex = 0;
            this.tbInQuantity.TextChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            this.tbInQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputAsNumber_KeyPress);
            // 
            // cmbInType
            // 
            this.cmbInType.FormattingEnabled = true;
            this.cmbInType.Items.AddRange(new object[] {
            "复合肥 17-10-18",
            "复合肥 21-10-19",
            "复合肥 17-17-17",
            "复合肥 25-10-16",
            "复合肥 15-15-15",
            "复合肥 15-7-8",
            "自定义 a-b-c"});
            this.cmbInType.Location = new System.Drawing.Point(87, 22);
            this.cmbInType.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbInType.Name = "cmbInType";
            this.cmbInType.Size = new System.Drawing.Size(159, 27);
            this.cmbInType.TabIndex = 1;
            this.cmbInType.SelectedIndexChanged += new System.EventHandler(this.cmbInType_SelectedIndexChanged);
            // 
            // cmbInUnit
            // 
            this.cmbInUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInUnit.FormattingEnabled = true;
            this.cmbInUnit.Items.AddRange(new object[] {
            "千克/亩",
            "千克/公顷",
            "克/平方米"});
            this.cmbInUnit.Location = new System.Drawing.Point(87, 121);
            this.cmbInUnit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbInUnit.Name = "cmbInUnit";
            this.cmbInUnit.Size = new System.Drawing.Size(159, 27);
            this.cmbInUnit.TabIndex = 2;
            this.cmbInUnit.SelectedIndexChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 19);
            this.label5.TabIndex = 9;
            this.label5.Text = "单位:";
            // 
            // cmbOutUnit
            // 
            this.cmbOutUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutUnit.FormattingEnabled = true;
            this.cmbOutUnit.Items.AddRange(new object[] {
            "千克/亩",
            "千克/公顷",
            "克/平方米"});
            this.cmbOutUnit.Location = new System.Drawing.Point(115, 120);
            this.cmbOutUnit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbOutUnit.Name = "cmbOutUnit";
            this.cmbOutUnit.Size = new System.Drawing.Size(131, 27);
            this.cmbOutUnit.TabIndex = 2;
            this.cmbOutUnit.SelectedIndexChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            // 
            // tbOutK
            // 
            this.tbOutK.Location = new System.Drawing.Point(115, 88);
            this.tbOutK.Name = "tbOutK";
            this.tbOutK.ReadOnly = true;
            this.tbOutK.Size = new System.Drawing.Size(131, 25);
            this.tbOutK.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbOutK);
            this.groupBox2.Controls.Add(this.cmbOutP);
            this.groupBox2.Controls.Add(this.cmbOutN);
            this.groupBox2.Controls.Add(this.tbOutP);
            this.groupBox2.Controls.Add(this.tbOutN);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tbOutK);
            this.groupBox2.Controls.Add(this.cmbOutUnit);
            this.groupBox2.Location = new System.Drawing.Point(9, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 158);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "转换后肥料";
            // 
            // tbOutP
            // 
            this.tbOutP.Location = new System.Drawing.Point(115, 55);
            this.tbOutP.Name = "tbOutP";
            this.tbOutP.ReadOnly = true;
            this.tbOutP.Size = new System.Drawing.Size(131, 25);
            this.tbOutP.TabIndex = 12;
            // 
            // tbOutN
            // 
            this.tbOutN.Location = new System.Drawing.Point(115, 23);
            this.tbOutN.Name = "tbOutN";
            this.tbOutN.ReadOnly = true;
            this.tbOutN.Size = new System.Drawing.Size(131, 25);
            this.tbOutN.TabIndex = 10;
            // 
            // cmbOutN
            // 
            this.cmbOutN.FormattingEnabled = true;
            this.cmbOutN.Items.AddRange(new object[] {
            "N",
            "尿素",
            "碳酸氢铵"});
            this.cmbOutN.Location = new System.Drawing.Point(29, 21);
            this.cmbOutN.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbOutN.Name = "cmbOutN";
            this.cmbOutN.Size = new System.Drawing.Size(78, 27);
            this.cmbOutN.TabIndex = 16;
            this.cmbOutN.SelectedIndexChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            // 
            // cmbOutP
            // 
            this.cmbOutP.FormattingEnabled = true;
            this.cmbOutP.Items.AddRange(new object[] {
            "P",
            "P2O5",
            "过磷酸钙"});
            this.cmbOutP.Location = new System.Drawing.Point(29, 55);
            this.cmbOutP.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbOutP.Name = "cmbOutP";
            this.cmbOutP.Size = new System.Drawing.Size(78, 27);
            this.cmbOutP.TabIndex = 17;
            this.cmbOutP.SelectedIndexChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            // 
            // cmbOutK
            // 
            this.cmbOutK.FormattingEnabled = true;
            this.cmbOutK.Items.AddRange(new object[] {
            "K",
            "氧化钾",
            "氯化钾"});
            this.cmbOutK.Location = new System.Drawing.Point(29, 88);
            this.cmbOutK.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbOutK.Name = "cmbOutK";
            this.cmbOutK.Size = new System.Drawing.Size(78, 27);
            this.cmbOutK.TabIndex = 18;
            this.cmbOutK.SelectedIndexChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            // 
            // FormF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(274, 334);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "复合肥转换";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbInQuantity;
        private System.Windows.Forms.ComboBox cmbInType;
        private System.Windows.Forms.ComboBox cmbInUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbOutUnit;
        private System.Windows.Forms.TextBox tbOutK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbInputValueC;
        private System.Windows.Forms.TextBox tbInputValueB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbInputValueA;
        private System.Windows.Forms.TextBox tbOutP;
        private System.Windows.Forms.TextBox tbOutN;
        private System.Windows.Forms.ComboBox cmbOutK;
        private System.Windows.Forms.ComboBox cmbOutP;
        private System.Windows.Forms.ComboBox cmbOutN;
    }
}
