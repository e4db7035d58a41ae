/*
 * Shows four buttons on a fixed-size main window, each opening one calculator form as a modal
 * dialog owned by this window. Every click handler builds a new calculator and passes it to
 * ShowCalculator, so each click gets a new form rather than reusing an earlier one.
 */
using System;
using System.Windows.Forms;


namespace FertilizerCalculatorPC
{
    /// <summary>
    /// Main window. Each button opens one calculator as a dialog centred on this window.
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnFormF;
        private System.Windows.Forms.Button btnFormM;
        private System.Windows.Forms.Button btnFormS;
        private System.Windows.Forms.Button btnFormT;

        public FormMain()
        {
            InitializeComponent();
        }

        private void btnFormF_Click(object sender, System.EventArgs e)
        {
            ShowCalculator(new FormF());
        }

        private void btnFormM_Click(object sender, System.EventArgs e)
        {
            ShowCalculator(new FormM());
        }

        private void btnFormS_Click(object sender, System.EventArgs e)
        {
            ShowCalculator(new FormS());
        }

        private void btnFormT_Click(object sender, System.EventArgs e)
        {
            ShowCalculator(new FormT());
        }

        /// <summary>
        /// Takes ownership of the form. A form shown with ShowDialog is only hidden when closed,
        /// not disposed, so the using block disposes it once the dialog returns.
        /// </summary>
        private void ShowCalculator(Form form)
        {
            using (form)
            {
                // Passing this makes the main window the dialog's Owner and blocks here until the
                // user closes the calculator.
                form.ShowDialog(this);
            }
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFormF = new System.Windows.Forms.Button();
            this.btnFormM = new System.Windows.Forms.Button();
            this.btnFormS = new System.Windows.Forms.Button();
            this.btnFormT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFormF
            // 
            this.btnFormF.Location = new System.Drawing.Point(20, 18);
            this.btnFormF.Name = "btnFormF";
            this.btnFormF.Size = new System.Drawing.Size(200, 40);
            this.btnFormF.TabIndex = 0;
            this.btnFormF.Text = "复合肥转换";
            this.btnFormF.Click += new System.EventHandler(this.btnFormF_Click);
            // 
            // btnFormM
            // 
            this.btnFormM.Location = new System.Drawing.Point(20, 68);
            this.btnFormM.Name = "btnFormM";
            this.btnFormM.Size = new System.Drawing.Size(200, 40);
            this.btnFormM.TabIndex = 1;
            this.btnFormM.Text = "苗数计算";
            this.btnFormM.Click += new System.EventHandler(this.btnFormM_Click);
            // 
            // btnFormS
            // 
            this.btnFormS.Location = new System.Drawing.Point(20, 118);
            this.btnFormS.Name = "btnFormS";
            this.btnFormS.Size = new System.Drawing.Size(200, 40);
            this.btnFormS.TabIndex = 2;
            this.btnFormS.Text = "生育期计算";
            this.btnFormS.Click += new System.EventHandler(this.btnFormS_Click);
            // 
            // btnFormT
            // 
            this.btnFormT.Location = new System.Drawing.Point(20, 168);
            this.btnFormT.Name = "btnFormT";
            this.btnFormT.Size = new System.Drawing.Size(200, 40);
            this.btnFormT.TabIndex = 3;
            this.btnFormT.Text = "施肥总量统计";
            this.btnFormT.Click += new System.EventHandler(this.btnFormT_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(240, 226);
            this.Controls.Add(this.btnFormF);
            this.Controls.Add(this.btnFormM);
            this.Controls.Add(this.btnFormS);
            this.Controls.Add(this.btnFormT);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "肥料计算器";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
