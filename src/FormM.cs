/*
 * Computes a seedling count from three typed numbers and two unit choices and shows it in the
 * read-only tbParamX. Every edit to tbParamA, tbParamB or tbParamC, and every change of either
 * combo box, reruns CaculateMiaoshu. That method parses all three texts, applies 600000 * C / (A *
 * B), then applies the factors chosen by the two combo boxes. tbInputAsNumber_KeyPress limits
 * typing in the three input boxes to digits, one dot and backspace.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace FertilizerCalculatorPC
{
	public class FormM : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox tbParamC;
        private System.Windows.Forms.TextBox tbParamB;
        private System.Windows.Forms.ComboBox cmbUnitA;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbParamA;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox tbParamX;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbUnitX;

		public FormM() {
			InitializeComponent();
            // Setting index 0 fires SelectedIndexChanged and so runs CaculateMiaoshu once; with
            // the inputs still empty it throws inside its try, and tbParamX stays blank.
            cmbUnitA.SelectedIndex = 0;
            cmbUnitX.SelectedIndex = 0;
		}
		
		private void tbInputAsNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			TextBox tb = sender as TextBox;
			// Shared by all three input boxes through sender. A second dot is rejected, and the
			// next check rejects every other non-digit except dot and backspace (char 8), so minus
			// signs and letters cannot be typed.
			if ((e.KeyChar == '.') && (tb.Text.IndexOf(".") != -1)) 
			{
				e.Handled = true;
			}
			if (((e.KeyChar < '0') || (e.KeyChar > '9')))
			{
				if ((e.KeyChar != '.') && (e.KeyChar != (char)8))
				{
					e.Handled = true;
				}
			}
		}

		private void tbInQuantity_TextChanged(object sender, System.EventArgs e)
		{
			CaculateMiaoshu();
		}

		private void CaculateMiaoshu()
		{
			try 
			{
                // Any empty or partial text makes double.Parse throw; the empty catch then leaves
                // tbParamX showing its last value.
                double valueA = double.Parse(tbParamA.Text);
                double valueB = double.Parse(tbParamB.Text);
                double valueC = double.Parse(tbParamC.Text);
                int unitItemIndexA = cmbUnitA.SelectedIndex;
                int unitItemIndexX = cmbUnitX.SelectedIndex;


                // Example: A=20, B=15, C=3 gives 600000*3/300 = 6000; index 1 in cmbUnitA turns
                // that into 100*6000/9 ≈ 66666.67. An A or B of zero is a double division by zero,
                // which gives infinity or NaN rather than an exception.
                double valueX = 600000 * valueC / (valueA * valueB);

                if (unitItemIndexA == 1)
                {
                    valueX = 100 * valueX / 9;
                }
                // Index 0 leaves the value as it is; from 6000, index 1 gives 90000 and index 2
                // gives 9.
                if (unitItemIndexX == 1)
                {
                    valueX *= 15;
                }
                else if (unitItemIndexX == 2)
                {
                    valueX = valueX * 15 / 10000;
                }
                //--------获得结果
                valueX = Utility.FormatValue(valueX);
                if (!Double.IsNaN(valueX))
                {
                    tbParamX.Text = valueX.ToString();
                }
            }
            catch
            {
                
            }
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }             
            }
            base.Dispose(disposing);

        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormM));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbParamC = new System.Windows.Forms.TextBox();
            this.tbParamB = new System.Windows.Forms.TextBox();
            this.cmbUnitA = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbParamA = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbParamX = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbUnitX = new System.Windows.Forms.ComboBox();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbParamC);
            this.groupBox3.Controls.Add(this.tbParamB);
            this.groupBox3.Controls.Add(this.cmbUnitA);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.tbParamA);
            this.groupBox3.Location = new System.Drawing.Point(8, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(259, 136);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "栽插参数";
            // 
            // tbParamC
            // 
            this.tbParamC.Location = new System.Drawing.Point(85, 97);
            this.tbParamC.Name = "tbParamC";
            this.tbParamC.Size = new System.Drawing.Size(79, 25);
            this.tbParamC.TabIndex = 3;
            this.tbParamC.TextChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            this.tbParamC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputAsNumber_KeyPress);
            // 
            // tbParamB
            // 
            this.tbParamB.Location = new System.Drawing.Point(85, 62);
            this.tbParamB.Name = "tbParamB";
            this.tbParamB.Size = new System.Drawing.Size(79, 25);
            this.tbParamB.TabIndex = 2;
            this.tbParamB.TextChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            this.tbParamB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputAsNumber_KeyPress);
            // 
            // cmbUnitA
            // 
            this.cmbUnitA.FormattingEnabled = true;
            this.cmbUnitA.Items.AddRange(new object[] {
            "寸",
            "厘米"});
            this.cmbUnitA.Location = new System.Drawing.Point(167, 25);
            this.cmbUnitA.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbUnitA.Name = "cmbUnitA";
            this.cmbUnitA.Size = new System.Drawing.Size(86, 27);
            this.cmbUnitA.TabIndex = 1;
            this.cmbUnitA.SelectedIndexChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 19);
            this.label17.TabIndex = 9;
            this.label17.Text = "单蔸苗数:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 19);
            this.label18.TabIndex = 8;
            this.label18.Text = "栽插株距:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 19);
            this.label19.TabIndex = 7;
            this.label19.Text = "栽插行距:";
            // 
            // tbParamA
            // 
            this.tbParamA.Location = new System.Drawing.Point(85, 26);
            this.tbParamA.Name = "tbParamA";
            this.tbParamA.Size = new System.Drawing.Size(79, 25);
            this.tbParamA.TabIndex = 0;
            this.tbParamA.TextChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            this.tbParamA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputAsNumber_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbParamX);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.cmbUnitX);
            this.groupBox4.Location = new System.Drawing.Point(9, 153);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(258, 68);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "苗数";
            // 
            // tbParamX
            // 
            this.tbParamX.Location = new System.Drawing.Point(81, 28);
            this.tbParamX.Name = "tbParamX";
            this.tbParamX.ReadOnly = true;
            this.tbParamX.Size = new System.Drawing.Size(79, 25);
            this.tbParamX.TabIndex = 17;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 31);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 19);
            this.label21.TabIndex = 8;
            this.label21.Text = "基本苗数:";
            // 
            // cmbUnitX
            // 
            this.cmbUnitX.FormattingEnabled = true;
            this.cmbUnitX.Items.AddRange(new object[] {
            "苗/亩",
            "苗/公顷",
            "苗/平方米"});
            this.cmbUnitX.Location = new System.Drawing.Point(166, 28);
            this.cmbUnitX.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cmbUnitX.Name = "cmbUnitX";
            this.cmbUnitX.Size = new System.Drawing.Size(86, 27);
            this.cmbUnitX.TabIndex = 0;
            this.cmbUnitX.SelectedIndexChanged += new System.EventHandler(this.tbInQuantity_TextChanged);
            // 
            // FormM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(274, 233);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "苗数计算";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
