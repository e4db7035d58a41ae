/*
 * Computes durations in days between four date pickers, dtTimeA to dtTimeD. A picker counts as set
 * only after its handler has replaced the placeholder CustomFormat with a year/month/day string.
 * CalculateShengYuQi reads every picker back through ParseDate and fills tbSpan1 to tbSpan4 with
 * each difference whose two dates are set. It also puts the last order error it finds into lbMsg.
 * Any ValueChanged or DropDown event of a picker reruns the whole calculation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace FertilizerCalculatorPC
{
	public class FormS : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbSpan4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbSpan3;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbSpan2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbSpan1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DateTimePicker dtTimeD;
        private System.Windows.Forms.DateTimePicker dtTimeC;
        private System.Windows.Forms.DateTimePicker dtTimeB;
        private System.Windows.Forms.DateTimePicker dtTimeA;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lbMsg;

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


        #region Windows Form Designer generated code

        /// <summary>
        /// Hooks both ValueChanged and DropDown of each picker to that picker's handler. Each
        /// picker's initial CustomFormat contains no '/', so ParseDate treats the picker as not set
        /// until a date is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormS));
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbSpan4 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tbSpan3 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tbSpan2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbSpan1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dtTimeD = new System.Windows.Forms.DateTimePicker();
            this.dtTimeC = new System.Windows.Forms.DateTimePicker();
            this.dtTimeB = new System.Windows.Forms.DateTimePicker();
            this.dtTimeA = new System.Windows.Forms.DateTimePicker();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lbMsg = new System.Windows.Forms.Label();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.tbSpan4);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.tbSpan3);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.tbSpan2);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.tbSpan1);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Location = new System.Drawing.Point(8, 184);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(259, 147);
            this.groupBox6.TabIndex = 19;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "生育期";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(206, 117);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(22, 19);
            this.label35.TabIndex = 21;
            this.label35.Text = "天";
            // 
            // tbSpan4
            // 
            this.tbSpan4.Location = new System.Drawing.Point(78, 114);
            this.tbSpan4.Name = "tbSpan4";
            this.tbSpan4.ReadOnly = true;
            this.tbSpan4.Size = new System.Drawing.Size(122, 25);
            this.tbSpan4.TabIndex = 19;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(5, 117);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 19);
            this.label36.TabIndex = 20;
            this.label36.Text = "本田育期:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(206, 86);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(22, 19);
            this.label33.TabIndex = 18;
            this.label33.Text = "天";
            // 
            // tbSpan3
            // 
            this.tbSpan3.Location = new System.Drawing.Point(78, 83);
            this.tbSpan3.Name = "tbSpan3";
            this.tbSpan3.ReadOnly = true;
            this.tbSpan3.Size = new System.Drawing.Size(122, 25);
            this.tbSpan3.TabIndex = 16;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 86);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 19);
            this.label34.TabIndex = 17;
            this.label34.Text = "全生育期:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(206, 55);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(22, 19);
            this.label31.TabIndex = 15;
            this.label31.Text = "天";
            // 
            // tbSpan2
            // 
            this.tbSpan2.Location = new System.Drawing.Point(78, 52);
            this.tbSpan2.Name = "tbSpan2";
            this.tbSpan2.ReadOnly = true;
            this.tbSpan2.Size = new System.Drawing.Size(122, 25);
            this.tbSpan2.TabIndex = 13;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(18, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 19);
            this.label32.TabIndex = 14;
            this.label32.Text = "播始期:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(206, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(22, 19);
            this.label25.TabIndex = 12;
            this.label25.Text = "天";
            // 
            // tbSpan1
            // 
            this.tbSpan1.Location = new System.Drawing.Point(78, 21);
            this.tbSpan1.Name = "tbSpan1";
            this.tbSpan1.ReadOnly = true;
            this.tbSpan1.Size = new System.Drawing.Size(122, 25);
            this.tbSpan1.TabIndex = 4;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(31, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 19);
            this.label26.TabIndex = 11;
            this.label26.Text = "秧龄:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dtTimeD);
            this.groupBox5.Controls.Add(this.dtTimeC);
            this.groupBox5.Controls.Add(this.dtTimeB);
            this.groupBox5.Controls.Add(this.dtTimeA);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Location = new System.Drawing.Point(8, 11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(259, 145);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "种植时间";
            // 
            // dtTimeD
            // 
            this.dtTimeD.CustomFormat = "选择日期";
            this.dtTimeD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeD.Location = new System.Drawing.Point(78, 113);
            this.dtTimeD.Name = "dtTimeD";
            this.dtTimeD.Size = new System.Drawing.Size(150, 25);
            this.dtTimeD.TabIndex = 16;
            this.dtTimeD.ValueChanged += new System.EventHandler(this.dtTimeD_ValueChanged);
            this.dtTimeD.DropDown += new System.EventHandler(this.dtTimeD_ValueChanged);
            // 
            // dtTimeC
            // 
            this.dtTimeC.CustomFormat = "选择日期";
            this.dtTimeC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeC.Location = new System.Drawing.Point(78, 81);
            this.dtTimeC.Name = "dtTimeC";
            this.dtTimeC.Size = new System.Drawing.Size(150, 25);
            this.dtTimeC.TabIndex = 15;
            this.dtTimeC.ValueChanged += new System.EventHandler(this.dtTimeC_ValueChanged);
            this.dtTimeC.DropDown += new System.EventHandler(this.dtTimeC_ValueChanged);
            // 
            // dtTimeB
            // 
            this.dtTimeB.CustomFormat = "选择日期";
            this.dtTimeB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeB.Location = new System.Drawing.Point(78, 49);
            this.dtTimeB.Name = "dtTimeB";
            this.dtTimeB.Size = new System.Drawing.Size(150, 25);
            this.dtTimeB.TabIndex = 14;
            this.dtTimeB.ValueChanged += new System.EventHandler(this.dtTimeB_ValueChanged);
            this.dtTimeB.DropDown += new System.EventHandler(this.dtTimeB_ValueChanged);
            // 
            // dtTimeA
            // 
            this.dtTimeA.CustomFormat = "选择日期";
            this.dtTimeA.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeA.Location = new System.Drawing.Point(78, 18);
            this.dtTimeA.Name = "dtTimeA";
            this.dtTimeA.Size = new System.Drawing.Size(150, 25);
            this.dtTimeA.TabIndex = 13;
            this.dtTimeA.ValueChanged += new System.EventHandler(this.dtTimeA_ValueChanged);
            this.dtTimeA.DropDown += new System.EventHandler(this.dtTimeA_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(31, 84);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 19);
            this.label27.TabIndex = 9;
            this.label27.Text = "开花:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(31, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 19);
            this.label28.TabIndex = 8;
            this.label28.Text = "移栽:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(31, 116);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 19);
            this.label29.TabIndex = 7;
            this.label29.Text = "成熟:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(31, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 19);
            this.label30.TabIndex = 7;
            this.label30.Text = "播种:";
            // 
            // lbMsg
            // 
            this.lbMsg.AutoSize = true;
            this.lbMsg.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.Location = new System.Drawing.Point(49, 162);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(13, 19);
            this.lbMsg.TabIndex = 23;
            this.lbMsg.Text = " ";
            // 
            // FormS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(274, 341);
            this.Controls.Add(this.lbMsg);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生育期计算";
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public FormS()
		{
			InitializeComponent();
        }

        private void dtTimeA_ValueChanged(object sender, EventArgs e)
        {
            // Writing the date as year/month/day, in any culture, into CustomFormat both shows it
            // and marks the picker as set. ParseDate reads it back without the time of day. Opening
            // the drop-down runs this too, as picking the date it opens on changes no Value; there
            // only Invalidate repaints the picker on Mono.
            dtTimeA.CustomFormat = dtTimeA.Value.ToString("yyyy/M/d", CultureInfo.InvariantCulture);
            dtTimeA.Invalidate();
            CalculateShengYuQi();
        }

        /// <summary>
        /// Same steps as the dtTimeA handler; this date ends tbSpan1 and starts tbSpan4.
        /// </summary>
        private void dtTimeB_ValueChanged(object sender, EventArgs e)
        {
            dtTimeB.CustomFormat = dtTimeB.Value.ToString("yyyy/M/d", CultureInfo.InvariantCulture);
            dtTimeB.Invalidate();
            CalculateShengYuQi();
        }

        private void dtTimeC_ValueChanged(object sender, EventArgs e)
        {
            dtTimeC.CustomFormat = dtTimeC.Value.ToString("yyyy/M/d", CultureInfo.InvariantCulture);
            dtTimeC.Invalidate();
            CalculateShengYuQi();
        }

        /// <summary>
        /// Same steps as the dtTimeA handler; this date ends both tbSpan3 and tbSpan4.
        /// </summary>
        private void dtTimeD_ValueChanged(object sender, EventArgs e)
        {
            dtTimeD.CustomFormat = dtTimeD.Value.ToString("yyyy/M/d", CultureInfo.InvariantCulture);
            dtTimeD.Invalidate();
            CalculateShengYuQi();
        }

        /// <summary>
        /// A box is written only when both of its dates are set; otherwise it keeps whatever it
        /// showed before. Order matters here. The later dtTimeB-to-dtTimeC and dtTimeC-to-dtTimeD
        /// checks can overwrite a span already written above with "?". msg is reassigned rather
        /// than appended, so only the last error found is shown.
        /// </summary>
        private void CalculateShengYuQi()
        {
            // Any exception from ParseDate lands in the empty catch and skips the rest, including
            // the lbMsg update.
            try
            {
                DateTime dtA;
                DateTime dtB;
                DateTime dtC;
                DateTime dtD;

                bool isDtAValid = ParseDate(dtTimeA.CustomFormat, out dtA);
                bool isDtBValid = ParseDate(dtTimeB.CustomFormat, out dtB);
                bool isDtCValid = ParseDate(dtTimeC.CustomFormat, out dtC);
                bool isDtDValid = ParseDate(dtTimeD.CustomFormat, out dtD);

                string msg = "";

                // 移栽期-播种期=秧龄
                if (isDtAValid && isDtBValid)
                {
                    // ParseDate sets the time to midnight, so Days is an exact count of calendar
                    // days; a dtTimeB 30 days after dtTimeA shows 30.
                    TimeSpan t = dtB - dtA;
                    int dt = t.Days;
                    // Equal dates give 0 and are accepted; only a negative span is an error.
                    if(dt >= 0)
                    {
                        tbSpan1.Text = dt.ToString();
                    }
                    else
                    {
                        tbSpan1.Text = "?";
                        msg = "错误：移栽时间早于播种时间!";
                    }
                }

                // 开花期-播种期=播始期
                if (isDtAValid && isDtCValid)
                {
                    TimeSpan t = dtC- dtA;
                    int dt = t.Days;
                    if (dt >= 0)
                    {
                        tbSpan2.Text = dt.ToString();
                    }
                    else
                    {
                        tbSpan2.Text = "?";
                        msg = "错误：开花时间早于播种时间!";
                    }
                }

                if (isDtAValid && isDtDValid)
                {
                    // 成熟期-播种期=全生育期
                    TimeSpan t = dtD - dtA;
                    int dt = t.Days;
                    if (dt >= 0)
                    {
                        tbSpan3.Text = dt.ToString();
                    }
                    else
                    {
                        tbSpan3.Text = "?";
                        msg = "错误：成熟时间早于播种时间!";
                    }
                }

                // 成熟期-移栽期=本田育期
                if (isDtBValid && isDtDValid)
                {
                    TimeSpan t = dtD - dtB;
                    int dt = t.Days;
                    if (dt >= 0)
                    {
                        tbSpan4.Text = dt.ToString();
                    }
                    else
                    {
                        tbSpan4.Text = "?";
                        msg = "错误：成熟时间早于移栽时间!";
                    }
                }

                // 开花期-移栽期=出穗期
                if (isDtBValid && isDtCValid)
                {
                    TimeSpan t = dtC - dtB;
                    int dt = t.Days;
                    // No box holds this span; it is only checked, and a negative value overrides
                    // tbSpan2 even when dtTimeC is not before dtTimeA.
                    if (dt < 0)
                    {
                        tbSpan2.Text = "?";
                        msg = "错误：开花时间早于移栽时间!";
                    }
                }

                // 成熟期-开花期=灌浆期
                if (isDtCValid && isDtDValid)
                {
                    TimeSpan t = dtD - dtC;
                    int dt = t.Days;
                    // A negative span marks both tbSpan3 and tbSpan4, since dtTimeD is the end
                    // date of both.
                    if (dt < 0)
                    {
                        tbSpan3.Text = "?";
                        tbSpan4.Text = "?";
                        msg = "错误：成熟时间早于开花时间!";
                    }
                }
                
                // An empty msg clears an earlier error.
                lbMsg.Text = msg;
            }
            catch (Exception )
            {
                
            }
        }

        /// <summary>
        /// Splits the "yyyy/M/d" text written by the handlers into year, month and day and builds a
        /// midnight DateTime. Text without '/' means not set: the method returns false, and dt gets
        /// DateTime.Now only because an out parameter must be assigned. Other malformed text throws
        /// to the caller's catch.
        /// </summary>
        private bool ParseDate(string strDate,out DateTime dt)
        {
            if (strDate.Contains("/"))
            {
                string[] ss = strDate.Split('/');
                int year = int.Parse(ss[0]);
                int month = int.Parse(ss[1]);
                int day = int.Parse(ss[2]);

                dt = new DateTime(year, month, day, 0, 0, 0);
                return true;
            }
            dt = DateTime.Now;
            return false;
        }
    }
}
