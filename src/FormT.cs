/*
 * Totals the fertilizer typed into a grid of text boxes and shows the result as elemental N, P and
 * K, plus P2O5 and K2O. Each row is one product and its four columns are summed first. Each row's
 * sum is then weighted by a nutrient fraction, which is fixed for single products and for two
 * compound rows and read from three small boxes for the other three compound rows. Every text-box
 * edit and every change in either unit combo box reruns Convert, which parses all inputs again
 * from scratch rather than keeping running totals. Convert scales the totals by an input-to-output
 * unit factor and writes five labels. A key filter limits typing to digits, one dot and backspace,
 * and a Paint handler draws grid lines that match the control layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FertilizerCalculatorPC
{
	public class FormT : Form
	{
		
		private IContainer components;

		private Label label1;

		private Label label3;

		private ComboBox cmbInUnit;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label9;

		private Label label10;

		private Label label11;

		private Label label12;

		private Label label13;

		private Label label14;

		private Label label15;

		/// <summary>
		/// The digit suffix on each row's boxes is its column, left to right at x = 148, 218, 288
		/// and 358, under the headers 基肥 and 追肥1 to 追肥3. Convert only uses the sum of the four, so
		/// the column a value sits in does not change the totals.
		/// </summary>
		private TextBox tbNiaoSu0;

		private TextBox tbNiaoSu1;

		private TextBox tbNiaoSu3;

		private TextBox tbNiaoSu2;

		private TextBox tbTanSuanQingAn3;

		private TextBox tbTanSuanQingAn2;

		private TextBox tbTanSuanQingAn1;

		private TextBox tbTanSuanQingAn0;

		private TextBox tbLvHuaJia3;

		private TextBox tbLvHuaJia2;

		private TextBox tbLvHuaJia1;

		private TextBox tbLvHuaJia0;

		private TextBox tbGuoLinSuanGai3;

		private TextBox tbGuoLinSuanGai2;

		private TextBox tbGuoLinSuanGai1;

		private TextBox tbGuoLinSuanGai0;

		private TextBox tbFuHeFeiA3;

		private TextBox tbFuHeFeiA2;

		private TextBox tbFuHeFeiA1;

		private TextBox tbFuHeFeiA0;

		private TextBox tbFuHeFeiB3;

		private TextBox tbFuHeFeiB2;

		private TextBox tbFuHeFeiB1;

		private TextBox tbFuHeFeiB0;

		private TextBox tbFuHeFeiE3;

		private TextBox tbFuHeFeiE2;

		private TextBox tbFuHeFeiE1;

		private TextBox tbFuHeFeiE0;

		/// <summary>
		/// For compound rows C, D and E, the A, B and C suffixed boxes hold that row's N, P2O5 and
		/// K2O grade percentages and feed gradeN, gradeP and gradeK in Convert.
		/// </summary>
		private TextBox tbFuHeFeiEA;

		private TextBox tbFuHeFeiEB;

		private TextBox tbFuHeFeiEC;

		private Label label2;

		private Label label20;

		private ComboBox cmbOutUnit;

		private Label label21;

		private Label label22;

		private Label lbOutputK;

		private Label lbOutputN;

		private Label lbOutputP;

		private TextBox tbWuYangHuaErLin3;

		private TextBox tbWuYangHuaErLin2;

		private TextBox tbWuYangHuaErLin1;

		private TextBox tbWuYangHuaErLin0;

		private Label label8;

		private TextBox tbYangHuaJia3;

		private TextBox tbYangHuaJia2;

		private TextBox tbYangHuaJia1;

		private TextBox tbYangHuaJia0;

		private Label label16;

		private TextBox tbFuHeFeiCC;

		private TextBox tbFuHeFeiCB;

		private TextBox tbFuHeFeiCA;

		private TextBox tbFuHeFeiC3;

		private TextBox tbFuHeFeiC2;

		private TextBox tbFuHeFeiC1;

		private TextBox tbFuHeFeiC0;

		private Label label17;

		private Label label18;

		private Label label19;

		private TextBox tbFuHeFeiDC;

		private TextBox tbFuHeFeiDB;

		private TextBox tbFuHeFeiDA;

		private TextBox tbFuHeFeiD3;

		private TextBox tbFuHeFeiD2;

		private TextBox tbFuHeFeiD1;

		private TextBox tbFuHeFeiD0;

		private Label label23;

		private Label label24;

		private Label label25;

		private Label lbOutputP2O5;

		private Label lbOutputK2O;

		private Label label26;

		private Label label27;

		private Label label28;

		private Label label29;

		private Label label30;

		/// <summary>
		/// This is a 3×3 row-major table indexed by input unit × 3 + output unit, in the order of
		/// the combo items: kg/mu, kg/ha, g/m². For example, input kg/mu and output kg/ha give
		/// index 1 and factor 15, so 10 kg/mu becomes 150 kg/ha. The diagonal is 1. Reordering the
		/// combo items without reordering this table would silently apply the wrong factor.
		/// </summary>
		private double[] m_pUnitMatrix = new double[]
		{
			1.0,
			15.0,
			1.5,
			0.06666666666666667,
			1.0,
			0.1,
			0.6666666666666666,
			10.0,
			1.0
		};

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout is tied to FormT_Paint. Input rows sit at y = 68 to 368 in steps of 30, which
		/// matches its 30-pixel row spacing from y = 5. The input columns are 70 pixels apart,
		/// which matches its columnSpacing. Moving controls means updating both. Every input box
		/// gets both handlers, so any edit recalculates.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormT));
			this.label1 = new Label();
			this.label3 = new Label();
			this.cmbInUnit = new ComboBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label9 = new Label();
			this.label10 = new Label();
			this.label11 = new Label();
			this.label12 = new Label();
			this.label13 = new Label();
			this.label14 = new Label();
			this.label15 = new Label();
			this.tbNiaoSu0 = new TextBox();
			this.tbNiaoSu1 = new TextBox();
			this.tbNiaoSu3 = new TextBox();
			this.tbNiaoSu2 = new TextBox();
			this.tbTanSuanQingAn3 = new TextBox();
			this.tbTanSuanQingAn2 = new TextBox();
			this.tbTanSuanQingAn1 = new TextBox();
			this.tbTanSuanQingAn0 = new TextBox();
			this.tbLvHuaJia3 = new TextBox();
			this.tbLvHuaJia2 = new TextBox();
			this.tbLvHuaJia1 = new TextBox();
			this.tbLvHuaJia0 = new TextBox();
			this.tbGuoLinSuanGai3 = new TextBox();
			this.tbGuoLinSuanGai2 = new TextBox();
			this.tbGuoLinSuanGai1 = new TextBox();
			this.tbGuoLinSuanGai0 = new TextBox();
			this.tbFuHeFeiA3 = new TextBox();
			this.tbFuHeFeiA2 = new TextBox();
			this.tbFuHeFeiA1 = new TextBox();
			this.tbFuHeFeiA0 = new TextBox();
			this.tbFuHeFeiB3 = new TextBox();
			this.tbFuHeFeiB2 = new TextBox();
			this.tbFuHeFeiB1 = new TextBox();
			this.tbFuHeFeiB0 = new TextBox();
			this.tbFuHeFeiE3 = new TextBox();
			this.tbFuHeFeiE2 = new TextBox();
			this.tbFuHeFeiE1 = new TextBox();
			this.tbFuHeFeiE0 = new TextBox();
			this.tbFuHeFeiEA = new TextBox();
			this.tbFuHeFeiEB = new TextBox();
			this.tbFuHeFeiEC = new TextBox();
			this.label2 = new Label();
			this.label20 = new Label();
			this.cmbOutUnit = new ComboBox();
			this.label21 = new Label();
			this.label22 = new Label();
			this.lbOutputK = new Label();
			this.lbOutputN = new Label();
			this.lbOutputP = new Label();
			this.tbWuYangHuaErLin3 = new TextBox();
			this.tbWuYangHuaErLin2 = new TextBox();
			this.tbWuYangHuaErLin1 = new TextBox();
			this.tbWuYangHuaErLin0 = new TextBox();
			this.label8 = new Label();
			this.tbYangHuaJia3 = new TextBox();
			this.tbYangHuaJia2 = new TextBox();
			this.tbYangHuaJia1 = new TextBox();
			this.tbYangHuaJia0 = new TextBox();
			this.label16 = new Label();
			this.tbFuHeFeiCC = new TextBox();
			this.tbFuHeFeiCB = new TextBox();
			this.tbFuHeFeiCA = new TextBox();
			this.tbFuHeFeiC3 = new TextBox();
			this.tbFuHeFeiC2 = new TextBox();
			this.tbFuHeFeiC1 = new TextBox();
			this.tbFuHeFeiC0 = new TextBox();
			this.label17 = new Label();
			this.label18 = new Label();
			this.label19 = new Label();
			this.tbFuHeFeiDC = new TextBox();
			this.tbFuHeFeiDB = new TextBox();
			this.tbFuHeFeiDA = new TextBox();
			this.tbFuHeFeiD3 = new TextBox();
			this.tbFuHeFeiD2 = new TextBox();
			this.tbFuHeFeiD1 = new TextBox();
			this.tbFuHeFeiD0 = new TextBox();
			this.label23 = new Label();
			this.label24 = new Label();
			this.label25 = new Label();
			this.lbOutputP2O5 = new Label();
			this.lbOutputK2O = new Label();
			this.label26 = new Label();
			this.label27 = new Label();
			this.label28 = new Label();
			this.label29 = new Label();
			this.label30 = new Label();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label1.Location = new Point(140, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(54, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "施肥量";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(255, 10);
			this.label3.Name = "label3";
			this.label3.Size = new Size(38, 19);
			this.label3.TabIndex = 2;
			this.label3.Text = "单位:";
			this.cmbInUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbInUnit.FormattingEnabled = true;
			this.cmbInUnit.Items.AddRange(new object[]
			{
				"千克/亩",
				"千克/公顷",
				"克/平方米"
			});
			this.cmbInUnit.Location = new Point(299, 7);
			this.cmbInUnit.Name = "cmbInUnit";
			this.cmbInUnit.Size = new Size(121, 27);
			this.cmbInUnit.TabIndex = 3;
			this.cmbInUnit.SelectedIndexChanged += this.Unit_SelectedIndexChanged;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(165, 41);
			this.label4.Name = "label4";
			this.label4.Size = new Size(35, 19);
			this.label4.TabIndex = 4;
			this.label4.Text = "基肥";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(231, 41);
			this.label5.Name = "label5";
			this.label5.Size = new Size(43, 19);
			this.label5.TabIndex = 5;
			this.label5.Text = "追肥1";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(301, 41);
			this.label6.Name = "label6";
			this.label6.Size = new Size(43, 19);
			this.label6.TabIndex = 6;
			this.label6.Text = "追肥2";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(371, 41);
			this.label7.Name = "label7";
			this.label7.Size = new Size(43, 19);
			this.label7.TabIndex = 7;
			this.label7.Text = "追肥3";
			this.label9.AutoSize = true;
			this.label9.Location = new Point(40, 101);
			this.label9.Name = "label9";
			this.label9.Size = new Size(61, 19);
			this.label9.TabIndex = 9;
			this.label9.Text = "碳酸氢铵";
			this.label10.AutoSize = true;
			this.label10.Location = new Point(52, 71);
			this.label10.Name = "label10";
			this.label10.Size = new Size(35, 19);
			this.label10.TabIndex = 10;
			this.label10.Text = "尿素";
			this.label11.AutoSize = true;
			this.label11.Location = new Point(46, 191);
			this.label11.Name = "label11";
			this.label11.Size = new Size(48, 19);
			this.label11.TabIndex = 13;
			this.label11.Text = "氯化钾";
			this.label12.AutoSize = true;
			this.label12.Location = new Point(15, 250);
			this.label12.Name = "label12";
			this.label12.Size = new Size(112, 19);
			this.label12.TabIndex = 12;
			this.label12.Text = "复合肥 17-10-18";
			this.label13.AutoSize = true;
			this.label13.Location = new Point(39, 131);
			this.label13.Name = "label13";
			this.label13.Size = new Size(61, 19);
			this.label13.TabIndex = 11;
			this.label13.Text = "过磷酸钙";
			this.label14.AutoSize = true;
			this.label14.Location = new Point(23, 281);
			this.label14.Name = "label14";
			this.label14.Size = new Size(96, 19);
			this.label14.TabIndex = 19;
			this.label14.Text = "复合肥 15-7-8";
			this.label15.AutoSize = true;
			this.label15.Location = new Point(4, 371);
			this.label15.Name = "label15";
			this.label15.Size = new Size(48, 19);
			this.label15.TabIndex = 18;
			this.label15.Text = "复合肥";
			this.tbNiaoSu0.Location = new Point(148, 68);
			this.tbNiaoSu0.Name = "tbNiaoSu0";
			this.tbNiaoSu0.Size = new Size(67, 25);
			this.tbNiaoSu0.TabIndex = 0;
			this.tbNiaoSu0.TextAlign = HorizontalAlignment.Center;
			this.tbNiaoSu0.TextChanged += this.InputParam_TextChanged;
			this.tbNiaoSu0.KeyPress += this.InputAsNumber_KeyPress;
			this.tbNiaoSu1.Location = new Point(218, 68);
			this.tbNiaoSu1.Name = "tbNiaoSu1";
			this.tbNiaoSu1.Size = new Size(67, 25);
			this.tbNiaoSu1.TabIndex = 1;
			this.tbNiaoSu1.TextAlign = HorizontalAlignment.Center;
			this.tbNiaoSu1.TextChanged += this.InputParam_TextChanged;
			this.tbNiaoSu1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbNiaoSu3.Location = new Point(358, 68);
			this.tbNiaoSu3.Name = "tbNiaoSu3";
			this.tbNiaoSu3.Size = new Size(67, 25);
			this.tbNiaoSu3.TabIndex = 3;
			this.tbNiaoSu3.TextAlign = HorizontalAlignment.Center;
			this.tbNiaoSu3.TextChanged += this.InputParam_TextChanged;
			this.tbNiaoSu3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbNiaoSu2.Location = new Point(288, 68);
			this.tbNiaoSu2.Name = "tbNiaoSu2";
			this.tbNiaoSu2.Size = new Size(67, 25);
			this.tbNiaoSu2.TabIndex = 2;
			this.tbNiaoSu2.TextAlign = HorizontalAlignment.Center;
			this.tbNiaoSu2.TextChanged += this.InputParam_TextChanged;
			this.tbNiaoSu2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbTanSuanQingAn3.Location = new Point(358, 98);
			this.tbTanSuanQingAn3.Name = "tbTanSuanQingAn3";
			this.tbTanSuanQingAn3.Size = new Size(67, 25);
			this.tbTanSuanQingAn3.TabIndex = 7;
			this.tbTanSuanQingAn3.TextAlign = HorizontalAlignment.Center;
			this.tbTanSuanQingAn3.TextChanged += this.InputParam_TextChanged;
			this.tbTanSuanQingAn3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbTanSuanQingAn2.Location = new Point(288, 98);
			this.tbTanSuanQingAn2.Name = "tbTanSuanQingAn2";
			this.tbTanSuanQingAn2.Size = new Size(67, 25);
			this.tbTanSuanQingAn2.TabIndex = 6;
			this.tbTanSuanQingAn2.TextAlign = HorizontalAlignment.Center;
			this.tbTanSuanQingAn2.TextChanged += this.InputParam_TextChanged;
			this.tbTanSuanQingAn2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbTanSuanQingAn1.Location = new Point(218, 98);
			this.tbTanSuanQingAn1.Name = "tbTanSuanQingAn1";
			this.tbTanSuanQingAn1.Size = new Size(67, 25);
			this.tbTanSuanQingAn1.TabIndex = 5;
			this.tbTanSuanQingAn1.TextAlign = HorizontalAlignment.Center;
			this.tbTanSuanQingAn1.TextChanged += this.InputParam_TextChanged;
			this.tbTanSuanQingAn1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbTanSuanQingAn0.Location = new Point(148, 98);
			this.tbTanSuanQingAn0.Name = "tbTanSuanQingAn0";
			this.tbTanSuanQingAn0.Size = new Size(67, 25);
			this.tbTanSuanQingAn0.TabIndex = 4;
			this.tbTanSuanQingAn0.TextAlign = HorizontalAlignment.Center;
			this.tbTanSuanQingAn0.TextChanged += this.InputParam_TextChanged;
			this.tbTanSuanQingAn0.KeyPress += this.InputAsNumber_KeyPress;
			this.tbLvHuaJia3.Location = new Point(358, 188);
			this.tbLvHuaJia3.Name = "tbLvHuaJia3";
			this.tbLvHuaJia3.Size = new Size(67, 25);
			this.tbLvHuaJia3.TabIndex = 19;
			this.tbLvHuaJia3.TextAlign = HorizontalAlignment.Center;
			this.tbLvHuaJia3.TextChanged += this.InputParam_TextChanged;
			this.tbLvHuaJia3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbLvHuaJia2.Location = new Point(288, 188);
			this.tbLvHuaJia2.Name = "tbLvHuaJia2";
			this.tbLvHuaJia2.Size = new Size(67, 25);
			this.tbLvHuaJia2.TabIndex = 18;
			this.tbLvHuaJia2.TextAlign = HorizontalAlignment.Center;
			this.tbLvHuaJia2.TextChanged += this.InputParam_TextChanged;
			this.tbLvHuaJia2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbLvHuaJia1.Location = new Point(218, 188);
			this.tbLvHuaJia1.Name = "tbLvHuaJia1";
			this.tbLvHuaJia1.Size = new Size(67, 25);
			this.tbLvHuaJia1.TabIndex = 17;
			this.tbLvHuaJia1.TextAlign = HorizontalAlignment.Center;
			this.tbLvHuaJia1.TextChanged += this.InputParam_TextChanged;
			this.tbLvHuaJia1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbLvHuaJia0.Location = new Point(148, 188);
			this.tbLvHuaJia0.Name = "tbLvHuaJia0";
			this.tbLvHuaJia0.Size = new Size(67, 25);
			this.tbLvHuaJia0.TabIndex = 16;
			this.tbLvHuaJia0.TextAlign = HorizontalAlignment.Center;
			this.tbLvHuaJia0.TextChanged += this.InputParam_TextChanged;
			this.tbLvHuaJia0.KeyPress += this.InputAsNumber_KeyPress;
			this.tbGuoLinSuanGai3.Location = new Point(358, 128);
			this.tbGuoLinSuanGai3.Name = "tbGuoLinSuanGai3";
			this.tbGuoLinSuanGai3.Size = new Size(67, 25);
			this.tbGuoLinSuanGai3.TabIndex = 11;
			this.tbGuoLinSuanGai3.TextAlign = HorizontalAlignment.Center;
			this.tbGuoLinSuanGai3.TextChanged += this.InputParam_TextChanged;
			this.tbGuoLinSuanGai3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbGuoLinSuanGai2.Location = new Point(288, 128);
			this.tbGuoLinSuanGai2.Name = "tbGuoLinSuanGai2";
			this.tbGuoLinSuanGai2.Size = new Size(67, 25);
			this.tbGuoLinSuanGai2.TabIndex = 10;
			this.tbGuoLinSuanGai2.TextAlign = HorizontalAlignment.Center;
			this.tbGuoLinSuanGai2.TextChanged += this.InputParam_TextChanged;
			this.tbGuoLinSuanGai2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbGuoLinSuanGai1.Location = new Point(218, 128);
			this.tbGuoLinSuanGai1.Name = "tbGuoLinSuanGai1";
			this.tbGuoLinSuanGai1.Size = new Size(67, 25);
			this.tbGuoLinSuanGai1.TabIndex = 9;
			this.tbGuoLinSuanGai1.TextAlign = HorizontalAlignment.Center;
			this.tbGuoLinSuanGai1.TextChanged += this.InputParam_TextChanged;
			this.tbGuoLinSuanGai1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbGuoLinSuanGai0.Location = new Point(148, 128);
			this.tbGuoLinSuanGai0.Name = "tbGuoLinSuanGai0";
			this.tbGuoLinSuanGai0.Size = new Size(67, 25);
			this.tbGuoLinSuanGai0.TabIndex = 8;
			this.tbGuoLinSuanGai0.TextAlign = HorizontalAlignment.Center;
			this.tbGuoLinSuanGai0.TextChanged += this.InputParam_TextChanged;
			this.tbGuoLinSuanGai0.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiA3.Location = new Point(358, 248);
			this.tbFuHeFeiA3.Name = "tbFuHeFeiA3";
			this.tbFuHeFeiA3.Size = new Size(67, 25);
			this.tbFuHeFeiA3.TabIndex = 27;
			this.tbFuHeFeiA3.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiA3.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiA3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiA2.Location = new Point(288, 248);
			this.tbFuHeFeiA2.Name = "tbFuHeFeiA2";
			this.tbFuHeFeiA2.Size = new Size(67, 25);
			this.tbFuHeFeiA2.TabIndex = 26;
			this.tbFuHeFeiA2.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiA2.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiA2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiA1.Location = new Point(218, 248);
			this.tbFuHeFeiA1.Name = "tbFuHeFeiA1";
			this.tbFuHeFeiA1.Size = new Size(67, 25);
			this.tbFuHeFeiA1.TabIndex = 25;
			this.tbFuHeFeiA1.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiA1.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiA1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiA0.Location = new Point(148, 248);
			this.tbFuHeFeiA0.Name = "tbFuHeFeiA0";
			this.tbFuHeFeiA0.Size = new Size(67, 25);
			this.tbFuHeFeiA0.TabIndex = 24;
			this.tbFuHeFeiA0.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiA0.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiA0.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiB3.Location = new Point(358, 278);
			this.tbFuHeFeiB3.Name = "tbFuHeFeiB3";
			this.tbFuHeFeiB3.Size = new Size(67, 25);
			this.tbFuHeFeiB3.TabIndex = 31;
			this.tbFuHeFeiB3.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiB3.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiB3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiB2.Location = new Point(288, 278);
			this.tbFuHeFeiB2.Name = "tbFuHeFeiB2";
			this.tbFuHeFeiB2.Size = new Size(67, 25);
			this.tbFuHeFeiB2.TabIndex = 30;
			this.tbFuHeFeiB2.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiB2.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiB2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiB1.Location = new Point(218, 278);
			this.tbFuHeFeiB1.Name = "tbFuHeFeiB1";
			this.tbFuHeFeiB1.Size = new Size(67, 25);
			this.tbFuHeFeiB1.TabIndex = 29;
			this.tbFuHeFeiB1.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiB1.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiB1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiB0.Location = new Point(148, 278);
			this.tbFuHeFeiB0.Name = "tbFuHeFeiB0";
			this.tbFuHeFeiB0.Size = new Size(67, 25);
			this.tbFuHeFeiB0.TabIndex = 28;
			this.tbFuHeFeiB0.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiB0.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiB0.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiE3.Location = new Point(358, 368);
			this.tbFuHeFeiE3.Name = "tbFuHeFeiE3";
			this.tbFuHeFeiE3.Size = new Size(67, 25);
			this.tbFuHeFeiE3.TabIndex = 52;
			this.tbFuHeFeiE3.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiE3.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiE3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiE2.Location = new Point(288, 368);
			this.tbFuHeFeiE2.Name = "tbFuHeFeiE2";
			this.tbFuHeFeiE2.Size = new Size(67, 25);
			this.tbFuHeFeiE2.TabIndex = 51;
			this.tbFuHeFeiE2.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiE2.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiE2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiE1.Location = new Point(218, 368);
			this.tbFuHeFeiE1.Name = "tbFuHeFeiE1";
			this.tbFuHeFeiE1.Size = new Size(67, 25);
			this.tbFuHeFeiE1.TabIndex = 50;
			this.tbFuHeFeiE1.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiE1.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiE1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiE0.Location = new Point(148, 368);
			this.tbFuHeFeiE0.Name = "tbFuHeFeiE0";
			this.tbFuHeFeiE0.Size = new Size(67, 25);
			this.tbFuHeFeiE0.TabIndex = 49;
			this.tbFuHeFeiE0.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiE0.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiE0.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiEA.Location = new Point(49, 368);
			this.tbFuHeFeiEA.Name = "tbFuHeFeiEA";
			this.tbFuHeFeiEA.Size = new Size(23, 25);
			this.tbFuHeFeiEA.TabIndex = 46;
			this.tbFuHeFeiEA.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiEA.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiEA.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiEB.Location = new Point(83, 368);
			this.tbFuHeFeiEB.Name = "tbFuHeFeiEB";
			this.tbFuHeFeiEB.Size = new Size(23, 25);
			this.tbFuHeFeiEB.TabIndex = 47;
			this.tbFuHeFeiEB.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiEB.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiEB.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiEC.Location = new Point(117, 368);
			this.tbFuHeFeiEC.Name = "tbFuHeFeiEC";
			this.tbFuHeFeiEC.Size = new Size(23, 25);
			this.tbFuHeFeiEC.TabIndex = 48;
			this.tbFuHeFeiEC.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiEC.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiEC.KeyPress += this.InputAsNumber_KeyPress;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(69, 370);
			this.label2.Name = "label2";
			this.label2.Size = new Size(15, 19);
			this.label2.TabIndex = 78;
			this.label2.Text = "-";
			this.label20.AutoSize = true;
			this.label20.Location = new Point(105, 370);
			this.label20.Name = "label20";
			this.label20.Size = new Size(15, 19);
			this.label20.TabIndex = 79;
			this.label20.Text = "-";
			this.cmbOutUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbOutUnit.FormattingEnabled = true;
			this.cmbOutUnit.Items.AddRange(new object[]
			{
				"千克/亩",
				"千克/公顷",
				"克/平方米"
			});
			this.cmbOutUnit.Location = new Point(304, 397);
			this.cmbOutUnit.Name = "cmbOutUnit";
			this.cmbOutUnit.Size = new Size(121, 27);
			this.cmbOutUnit.TabIndex = 53;
			this.cmbOutUnit.SelectedIndexChanged += this.Unit_SelectedIndexChanged;
			this.label21.AutoSize = true;
			this.label21.Location = new Point(260, 400);
			this.label21.Name = "label21";
			this.label21.Size = new Size(38, 19);
			this.label21.TabIndex = 81;
			this.label21.Text = "单位:";
			this.label22.AutoSize = true;
			this.label22.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label22.Location = new Point(122, 400);
			this.label22.Name = "label22";
			this.label22.Size = new Size(82, 20);
			this.label22.TabIndex = 80;
			this.label22.Text = "N-P-K总量";
			this.lbOutputK.AutoSize = true;
			this.lbOutputK.Font = new Font("微软雅黑", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 134);
			this.lbOutputK.Location = new Point(316, 432);
			this.lbOutputK.Name = "lbOutputK";
			this.lbOutputK.Size = new Size(37, 20);
			this.lbOutputK.TabIndex = 83;
			this.lbOutputK.Text = "       ";
			this.lbOutputN.AutoSize = true;
			this.lbOutputN.Font = new Font("微软雅黑", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 134);
			this.lbOutputN.Location = new Point(107, 431);
			this.lbOutputN.Name = "lbOutputN";
			this.lbOutputN.Size = new Size(37, 20);
			this.lbOutputN.TabIndex = 84;
			this.lbOutputN.Text = "       ";
			this.lbOutputP.AutoSize = true;
			this.lbOutputP.Font = new Font("微软雅黑", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 134);
			this.lbOutputP.Location = new Point(208, 431);
			this.lbOutputP.Name = "lbOutputP";
			this.lbOutputP.Size = new Size(37, 20);
			this.lbOutputP.TabIndex = 85;
			this.lbOutputP.Text = "       ";
			this.tbWuYangHuaErLin3.Location = new Point(358, 158);
			this.tbWuYangHuaErLin3.Name = "tbWuYangHuaErLin3";
			this.tbWuYangHuaErLin3.Size = new Size(67, 25);
			this.tbWuYangHuaErLin3.TabIndex = 15;
			this.tbWuYangHuaErLin3.TextAlign = HorizontalAlignment.Center;
			this.tbWuYangHuaErLin3.TextChanged += this.InputParam_TextChanged;
			this.tbWuYangHuaErLin3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbWuYangHuaErLin2.Location = new Point(288, 158);
			this.tbWuYangHuaErLin2.Name = "tbWuYangHuaErLin2";
			this.tbWuYangHuaErLin2.Size = new Size(67, 25);
			this.tbWuYangHuaErLin2.TabIndex = 14;
			this.tbWuYangHuaErLin2.TextAlign = HorizontalAlignment.Center;
			this.tbWuYangHuaErLin2.TextChanged += this.InputParam_TextChanged;
			this.tbWuYangHuaErLin2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbWuYangHuaErLin1.Location = new Point(218, 158);
			this.tbWuYangHuaErLin1.Name = "tbWuYangHuaErLin1";
			this.tbWuYangHuaErLin1.Size = new Size(67, 25);
			this.tbWuYangHuaErLin1.TabIndex = 13;
			this.tbWuYangHuaErLin1.TextAlign = HorizontalAlignment.Center;
			this.tbWuYangHuaErLin1.TextChanged += this.InputParam_TextChanged;
			this.tbWuYangHuaErLin1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbWuYangHuaErLin0.Location = new Point(148, 158);
			this.tbWuYangHuaErLin0.Name = "tbWuYangHuaErLin0";
			this.tbWuYangHuaErLin0.Size = new Size(67, 25);
			this.tbWuYangHuaErLin0.TabIndex = 12;
			this.tbWuYangHuaErLin0.TextAlign = HorizontalAlignment.Center;
			this.tbWuYangHuaErLin0.TextChanged += this.InputParam_TextChanged;
			this.tbWuYangHuaErLin0.KeyPress += this.InputAsNumber_KeyPress;
			this.label8.AutoSize = true;
			this.label8.Location = new Point(15, 161);
			this.label8.Name = "label8";
			this.label8.Size = new Size(117, 19);
			this.label8.TabIndex = 86;
			this.label8.Text = "五氧化二磷(P2O5)";
			this.tbYangHuaJia3.Location = new Point(358, 218);
			this.tbYangHuaJia3.Name = "tbYangHuaJia3";
			this.tbYangHuaJia3.Size = new Size(67, 25);
			this.tbYangHuaJia3.TabIndex = 23;
			this.tbYangHuaJia3.TextAlign = HorizontalAlignment.Center;
			this.tbYangHuaJia3.TextChanged += this.InputParam_TextChanged;
			this.tbYangHuaJia3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbYangHuaJia2.Location = new Point(288, 218);
			this.tbYangHuaJia2.Name = "tbYangHuaJia2";
			this.tbYangHuaJia2.Size = new Size(67, 25);
			this.tbYangHuaJia2.TabIndex = 22;
			this.tbYangHuaJia2.TextAlign = HorizontalAlignment.Center;
			this.tbYangHuaJia2.TextChanged += this.InputParam_TextChanged;
			this.tbYangHuaJia2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbYangHuaJia1.Location = new Point(218, 218);
			this.tbYangHuaJia1.Name = "tbYangHuaJia1";
			this.tbYangHuaJia1.Size = new Size(67, 25);
			this.tbYangHuaJia1.TabIndex = 21;
			this.tbYangHuaJia1.TextAlign = HorizontalAlignment.Center;
			this.tbYangHuaJia1.TextChanged += this.InputParam_TextChanged;
			this.tbYangHuaJia1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbYangHuaJia0.Location = new Point(148, 218);
			this.tbYangHuaJia0.Name = "tbYangHuaJia0";
			this.tbYangHuaJia0.Size = new Size(67, 25);
			this.tbYangHuaJia0.TabIndex = 20;
			this.tbYangHuaJia0.TextAlign = HorizontalAlignment.Center;
			this.tbYangHuaJia0.TextChanged += this.InputParam_TextChanged;
			this.tbYangHuaJia0.KeyPress += this.InputAsNumber_KeyPress;
			this.label16.AutoSize = true;
			this.label16.Location = new Point(29, 220);
			this.label16.Name = "label16";
			this.label16.Size = new Size(83, 19);
			this.label16.TabIndex = 91;
			this.label16.Text = "氧化钾(K2O)";
			this.tbFuHeFeiCC.Location = new Point(117, 308);
			this.tbFuHeFeiCC.Name = "tbFuHeFeiCC";
			this.tbFuHeFeiCC.Size = new Size(23, 25);
			this.tbFuHeFeiCC.TabIndex = 34;
			this.tbFuHeFeiCC.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiCC.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiCC.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiCB.Location = new Point(83, 308);
			this.tbFuHeFeiCB.Name = "tbFuHeFeiCB";
			this.tbFuHeFeiCB.Size = new Size(23, 25);
			this.tbFuHeFeiCB.TabIndex = 33;
			this.tbFuHeFeiCB.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiCB.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiCB.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiCA.Location = new Point(49, 308);
			this.tbFuHeFeiCA.Name = "tbFuHeFeiCA";
			this.tbFuHeFeiCA.Size = new Size(23, 25);
			this.tbFuHeFeiCA.TabIndex = 32;
			this.tbFuHeFeiCA.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiCA.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiCA.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiC3.Location = new Point(358, 308);
			this.tbFuHeFeiC3.Name = "tbFuHeFeiC3";
			this.tbFuHeFeiC3.Size = new Size(67, 25);
			this.tbFuHeFeiC3.TabIndex = 38;
			this.tbFuHeFeiC3.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiC3.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiC3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiC2.Location = new Point(288, 308);
			this.tbFuHeFeiC2.Name = "tbFuHeFeiC2";
			this.tbFuHeFeiC2.Size = new Size(67, 25);
			this.tbFuHeFeiC2.TabIndex = 37;
			this.tbFuHeFeiC2.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiC2.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiC2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiC1.Location = new Point(218, 308);
			this.tbFuHeFeiC1.Name = "tbFuHeFeiC1";
			this.tbFuHeFeiC1.Size = new Size(67, 25);
			this.tbFuHeFeiC1.TabIndex = 36;
			this.tbFuHeFeiC1.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiC1.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiC1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiC0.Location = new Point(148, 308);
			this.tbFuHeFeiC0.Name = "tbFuHeFeiC0";
			this.tbFuHeFeiC0.Size = new Size(67, 25);
			this.tbFuHeFeiC0.TabIndex = 35;
			this.tbFuHeFeiC0.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiC0.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiC0.KeyPress += this.InputAsNumber_KeyPress;
			this.label17.AutoSize = true;
			this.label17.Location = new Point(4, 311);
			this.label17.Name = "label17";
			this.label17.Size = new Size(48, 19);
			this.label17.TabIndex = 96;
			this.label17.Text = "复合肥";
			this.label18.AutoSize = true;
			this.label18.Location = new Point(105, 310);
			this.label18.Name = "label18";
			this.label18.Size = new Size(15, 19);
			this.label18.TabIndex = 105;
			this.label18.Text = "-";
			this.label19.AutoSize = true;
			this.label19.Location = new Point(69, 310);
			this.label19.Name = "label19";
			this.label19.Size = new Size(15, 19);
			this.label19.TabIndex = 104;
			this.label19.Text = "-";
			this.tbFuHeFeiDC.Location = new Point(117, 338);
			this.tbFuHeFeiDC.Name = "tbFuHeFeiDC";
			this.tbFuHeFeiDC.Size = new Size(23, 25);
			this.tbFuHeFeiDC.TabIndex = 41;
			this.tbFuHeFeiDC.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiDC.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiDC.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiDB.Location = new Point(83, 338);
			this.tbFuHeFeiDB.Name = "tbFuHeFeiDB";
			this.tbFuHeFeiDB.Size = new Size(23, 25);
			this.tbFuHeFeiDB.TabIndex = 40;
			this.tbFuHeFeiDB.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiDB.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiDB.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiDA.Location = new Point(49, 338);
			this.tbFuHeFeiDA.Name = "tbFuHeFeiDA";
			this.tbFuHeFeiDA.Size = new Size(23, 25);
			this.tbFuHeFeiDA.TabIndex = 39;
			this.tbFuHeFeiDA.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiDA.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiDA.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiD3.Location = new Point(358, 338);
			this.tbFuHeFeiD3.Name = "tbFuHeFeiD3";
			this.tbFuHeFeiD3.Size = new Size(67, 25);
			this.tbFuHeFeiD3.TabIndex = 45;
			this.tbFuHeFeiD3.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiD3.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiD3.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiD2.Location = new Point(288, 338);
			this.tbFuHeFeiD2.Name = "tbFuHeFeiD2";
			this.tbFuHeFeiD2.Size = new Size(67, 25);
			this.tbFuHeFeiD2.TabIndex = 44;
			this.tbFuHeFeiD2.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiD2.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiD2.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiD1.Location = new Point(218, 338);
			this.tbFuHeFeiD1.Name = "tbFuHeFeiD1";
			this.tbFuHeFeiD1.Size = new Size(67, 25);
			this.tbFuHeFeiD1.TabIndex = 43;
			this.tbFuHeFeiD1.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiD1.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiD1.KeyPress += this.InputAsNumber_KeyPress;
			this.tbFuHeFeiD0.Location = new Point(148, 338);
			this.tbFuHeFeiD0.Name = "tbFuHeFeiD0";
			this.tbFuHeFeiD0.Size = new Size(67, 25);
			this.tbFuHeFeiD0.TabIndex = 42;
			this.tbFuHeFeiD0.TextAlign = HorizontalAlignment.Center;
			this.tbFuHeFeiD0.TextChanged += this.InputParam_TextChanged;
			this.tbFuHeFeiD0.KeyPress += this.InputAsNumber_KeyPress;
			this.label23.AutoSize = true;
			this.label23.Location = new Point(4, 341);
			this.label23.Name = "label23";
			this.label23.Size = new Size(48, 19);
			this.label23.TabIndex = 106;
			this.label23.Text = "复合肥";
			this.label24.AutoSize = true;
			this.label24.Location = new Point(105, 340);
			this.label24.Name = "label24";
			this.label24.Size = new Size(15, 19);
			this.label24.TabIndex = 115;
			this.label24.Text = "-";
			this.label25.AutoSize = true;
			this.label25.Location = new Point(69, 340);
			this.label25.Name = "label25";
			this.label25.Size = new Size(15, 19);
			this.label25.TabIndex = 114;
			this.label25.Text = "-";
			this.lbOutputP2O5.AutoSize = true;
			this.lbOutputP2O5.Font = new Font("微软雅黑", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 134);
			this.lbOutputP2O5.Location = new Point(154, 460);
			this.lbOutputP2O5.Name = "lbOutputP2O5";
			this.lbOutputP2O5.Size = new Size(37, 20);
			this.lbOutputP2O5.TabIndex = 116;
			this.lbOutputP2O5.Text = "       ";
			this.lbOutputK2O.AutoSize = true;
			this.lbOutputK2O.Font = new Font("微软雅黑", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 134);
			this.lbOutputK2O.Location = new Point(272, 460);
			this.lbOutputK2O.Name = "lbOutputK2O";
			this.lbOutputK2O.Size = new Size(37, 20);
			this.lbOutputK2O.TabIndex = 117;
			this.lbOutputK2O.Text = "       ";
			this.label26.AutoSize = true;
			this.label26.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label26.Location = new Point(77, 431);
			this.label26.Name = "label26";
			this.label26.Size = new Size(30, 19);
			this.label26.TabIndex = 118;
			this.label26.Text = "N: ";
			this.label27.AutoSize = true;
			this.label27.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label27.Location = new Point(182, 432);
			this.label27.Name = "label27";
			this.label27.Size = new Size(27, 19);
			this.label27.TabIndex = 119;
			this.label27.Text = "P: ";
			this.label28.AutoSize = true;
			this.label28.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label28.Location = new Point(288, 432);
			this.label28.Name = "label28";
			this.label28.Size = new Size(27, 19);
			this.label28.TabIndex = 120;
			this.label28.Text = "K: ";
			this.label29.AutoSize = true;
			this.label29.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label29.Location = new Point(104, 460);
			this.label29.Name = "label29";
			this.label29.Size = new Size(57, 19);
			this.label29.TabIndex = 121;
			this.label29.Text = "P2O5: ";
			this.label30.AutoSize = true;
			this.label30.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label30.Location = new Point(224, 461);
			this.label30.Name = "label30";
			this.label30.Size = new Size(48, 19);
			this.label30.TabIndex = 122;
			this.label30.Text = "K2O: ";
			base.AutoScaleDimensions = new SizeF(8f, 19f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			base.ClientSize = new Size(428, 485);
			base.Controls.Add(this.label30);
			base.Controls.Add(this.label29);
			base.Controls.Add(this.label28);
			base.Controls.Add(this.label27);
			base.Controls.Add(this.label26);
			base.Controls.Add(this.lbOutputK2O);
			base.Controls.Add(this.lbOutputP2O5);
			base.Controls.Add(this.tbFuHeFeiDC);
			base.Controls.Add(this.tbFuHeFeiDB);
			base.Controls.Add(this.tbFuHeFeiDA);
			base.Controls.Add(this.tbFuHeFeiD3);
			base.Controls.Add(this.tbFuHeFeiD2);
			base.Controls.Add(this.tbFuHeFeiD1);
			base.Controls.Add(this.tbFuHeFeiD0);
			base.Controls.Add(this.label23);
			base.Controls.Add(this.label24);
			base.Controls.Add(this.label25);
			base.Controls.Add(this.tbFuHeFeiCC);
			base.Controls.Add(this.tbFuHeFeiCB);
			base.Controls.Add(this.tbFuHeFeiCA);
			base.Controls.Add(this.tbFuHeFeiC3);
			base.Controls.Add(this.tbFuHeFeiC2);
			base.Controls.Add(this.tbFuHeFeiC1);
			base.Controls.Add(this.tbFuHeFeiC0);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.label18);
			base.Controls.Add(this.label19);
			base.Controls.Add(this.tbYangHuaJia3);
			base.Controls.Add(this.tbYangHuaJia2);
			base.Controls.Add(this.tbYangHuaJia1);
			base.Controls.Add(this.tbYangHuaJia0);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.tbWuYangHuaErLin3);
			base.Controls.Add(this.tbWuYangHuaErLin2);
			base.Controls.Add(this.tbWuYangHuaErLin1);
			base.Controls.Add(this.tbWuYangHuaErLin0);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.lbOutputP);
			base.Controls.Add(this.lbOutputN);
			base.Controls.Add(this.lbOutputK);
			base.Controls.Add(this.cmbOutUnit);
			base.Controls.Add(this.label21);
			base.Controls.Add(this.label22);
			base.Controls.Add(this.tbFuHeFeiEC);
			base.Controls.Add(this.tbFuHeFeiEB);
			base.Controls.Add(this.tbFuHeFeiEA);
			base.Controls.Add(this.tbFuHeFeiE3);
			base.Controls.Add(this.tbFuHeFeiE2);
			base.Controls.Add(this.tbFuHeFeiE1);
			base.Controls.Add(this.tbFuHeFeiE0);
			base.Controls.Add(this.tbFuHeFeiB3);
			base.Controls.Add(this.tbFuHeFeiB2);
			base.Controls.Add(this.tbFuHeFeiB1);
			base.Controls.Add(this.tbFuHeFeiB0);
			base.Controls.Add(this.tbFuHeFeiA3);
			base.Controls.Add(this.tbFuHeFeiA2);
			base.Controls.Add(this.tbFuHeFeiA1);
			base.Controls.Add(this.tbFuHeFeiA0);
			base.Controls.Add(this.tbLvHuaJia3);
			base.Controls.Add(this.tbLvHuaJia2);
			base.Controls.Add(this.tbLvHuaJia1);
			base.Controls.Add(this.tbLvHuaJia0);
			base.Controls.Add(this.tbGuoLinSuanGai3);
			base.Controls.Add(this.tbGuoLinSuanGai2);
			base.Controls.Add(this.tbGuoLinSuanGai1);
			base.Controls.Add(this.tbGuoLinSuanGai0);
			base.Controls.Add(this.tbTanSuanQingAn3);
			base.Controls.Add(this.tbTanSuanQingAn2);
			base.Controls.Add(this.tbTanSuanQingAn1);
			base.Controls.Add(this.tbTanSuanQingAn0);
			base.Controls.Add(this.tbNiaoSu3);
			base.Controls.Add(this.tbNiaoSu2);
			base.Controls.Add(this.tbNiaoSu1);
			base.Controls.Add(this.tbNiaoSu0);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.cmbInUnit);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.label20);
			base.Controls.Add(this.label2);
			this.Font = new Font("微软雅黑", 9.75f);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(5, 4, 5, 4);
			base.MaximizeBox = false;
			base.Name = "FormT";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "施肥总量统计";
			base.Load += this.FormT_Load;
			base.Paint += this.FormT_Paint;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public FormT()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The handler draws 16 horizontal lines at y = 5, 35, …, 455. It also draws 4 vertical
		/// lines from y = 35 to 395, at Width − 8 − 70·j. Because these are measured from the
		/// form's outer Width, the dividers track the right-aligned input columns.
		/// </summary>
		private void FormT_Paint(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Pen pen = new Pen(Color.LightGray, 1f);
			int rowSpacing = 30;
			int columnSpacing = 70;
			int rightMargin = 8;
			int top = 5;
			for (int i = 0; i < 16; i++)
			{
				graphics.DrawLine(pen, 2, top + i * rowSpacing, this.Width - rightMargin, top + i * rowSpacing);
			}
			for (int j = 1; j < 5; j++)
			{
				graphics.DrawLine(pen, this.Width - rightMargin - j * columnSpacing, top + rowSpacing, this.Width - rightMargin - j * columnSpacing, top + rowSpacing * 13);
			}
			pen.Dispose();
		}

		/// <summary>
		/// Each assignment changes the index from −1, so each fires Unit_SelectedIndexChanged and
		/// Convert. On the first call cmbOutUnit is still −1, so the matrix index is 0·3 − 1 = −1
		/// and the array access throws. The empty catch swallows that, and the second call then
		/// produces real output.
		/// </summary>
		private void FormT_Load(object sender, EventArgs e)
		{
			this.cmbInUnit.SelectedIndex = 0;
			this.cmbOutUnit.SelectedIndex = 0;
		}

		/// <summary>
		/// If an exception is thrown anywhere, the empty catch leaves every output label showing
		/// its previous text. Blank or unparseable boxes count as 0, so a partly filled grid still
		/// gives totals.
		/// </summary>
		private void Convert()
		{
			try
			{
				double totalN = 0.0;
				double totalP = 0.0;
				double totalK = 0.0;
				double urea0;
				if (!double.TryParse(this.tbNiaoSu0.Text, out urea0))
				{
					urea0 = 0.0;
				}
				double urea1;
				if (!double.TryParse(this.tbNiaoSu1.Text, out urea1))
				{
					urea1 = 0.0;
				}
				double urea2;
				if (!double.TryParse(this.tbNiaoSu2.Text, out urea2))
				{
					urea2 = 0.0;
				}
				double urea3;
				if (!double.TryParse(this.tbNiaoSu3.Text, out urea3))
				{
					urea3 = 0.0;
				}
				double urea = urea0 + urea1 + urea2 + urea3;
				// Urea's N is taken as a fixed 7/15 of its mass. For example, 30 kg of urea adds
				// 14 kg of N.
				totalN += urea * 7.0 / 15.0;
				double ammoniumBicarbonate0;
				if (!double.TryParse(this.tbTanSuanQingAn0.Text, out ammoniumBicarbonate0))
				{
					ammoniumBicarbonate0 = 0.0;
				}
				double ammoniumBicarbonate1;
				if (!double.TryParse(this.tbTanSuanQingAn1.Text, out ammoniumBicarbonate1))
				{
					ammoniumBicarbonate1 = 0.0;
				}
				double ammoniumBicarbonate2;
				if (!double.TryParse(this.tbTanSuanQingAn2.Text, out ammoniumBicarbonate2))
				{
					ammoniumBicarbonate2 = 0.0;
				}
				double ammoniumBicarbonate3;
				if (!double.TryParse(this.tbTanSuanQingAn3.Text, out ammoniumBicarbonate3))
				{
					ammoniumBicarbonate3 = 0.0;
				}
				double ammoniumBicarbonate = ammoniumBicarbonate0 + ammoniumBicarbonate1 + ammoniumBicarbonate2 + ammoniumBicarbonate3;
				// Ammonium bicarbonate contributes a fixed 14/79 of its mass as N, so 79 kg adds
				// 14 kg.
				totalN += ammoniumBicarbonate * 14.0 / 79.0;
				double superphosphate0;
				if (!double.TryParse(this.tbGuoLinSuanGai0.Text, out superphosphate0))
				{
					superphosphate0 = 0.0;
				}
				double superphosphate1;
				if (!double.TryParse(this.tbGuoLinSuanGai1.Text, out superphosphate1))
				{
					superphosphate1 = 0.0;
				}
				double superphosphate2;
				if (!double.TryParse(this.tbGuoLinSuanGai2.Text, out superphosphate2))
				{
					superphosphate2 = 0.0;
				}
				double superphosphate3;
				if (!double.TryParse(this.tbGuoLinSuanGai3.Text, out superphosphate3))
				{
					superphosphate3 = 0.0;
				}
				double superphosphate = superphosphate0 + superphosphate1 + superphosphate2 + superphosphate3;
				// Superphosphate contributes a fixed 93/1775 of its mass, about 0.0524, as
				// elemental P.
				totalP += superphosphate * 93.0 / 1775.0;
				double phosphorusPentoxide0;
				if (!double.TryParse(this.tbWuYangHuaErLin0.Text, out phosphorusPentoxide0))
				{
					phosphorusPentoxide0 = 0.0;
				}
				double phosphorusPentoxide1;
				if (!double.TryParse(this.tbWuYangHuaErLin1.Text, out phosphorusPentoxide1))
				{
					phosphorusPentoxide1 = 0.0;
				}
				double phosphorusPentoxide2;
				if (!double.TryParse(this.tbWuYangHuaErLin2.Text, out phosphorusPentoxide2))
				{
					phosphorusPentoxide2 = 0.0;
				}
				double phosphorusPentoxide3;
				if (!double.TryParse(this.tbWuYangHuaErLin3.Text, out phosphorusPentoxide3))
				{
					phosphorusPentoxide3 = 0.0;
				}
				double phosphorusPentoxide = phosphorusPentoxide0 + phosphorusPentoxide1 + phosphorusPentoxide2 + phosphorusPentoxide3;
				// P2O5 entered directly is reduced to elemental P by 31/71. The final output
				// reverses this with 71/31.
				totalP += phosphorusPentoxide * 31.0 / 71.0;
				double potassiumChloride0;
				if (!double.TryParse(this.tbLvHuaJia0.Text, out potassiumChloride0))
				{
					potassiumChloride0 = 0.0;
				}
				double potassiumChloride1;
				if (!double.TryParse(this.tbLvHuaJia1.Text, out potassiumChloride1))
				{
					potassiumChloride1 = 0.0;
				}
				double potassiumChloride2;
				if (!double.TryParse(this.tbLvHuaJia2.Text, out potassiumChloride2))
				{
					potassiumChloride2 = 0.0;
				}
				double potassiumChloride3;
				if (!double.TryParse(this.tbLvHuaJia3.Text, out potassiumChloride3))
				{
					potassiumChloride3 = 0.0;
				}
				double potassiumChloride = potassiumChloride0 + potassiumChloride1 + potassiumChloride2 + potassiumChloride3;
				// Potassium chloride contributes a fixed 117/235 of its mass, about 0.498, as
				// elemental K.
				totalK += potassiumChloride * 117.0 / 235.0;
				double potassiumOxide0;
				if (!double.TryParse(this.tbYangHuaJia0.Text, out potassiumOxide0))
				{
					potassiumOxide0 = 0.0;
				}
				double potassiumOxide1;
				if (!double.TryParse(this.tbYangHuaJia1.Text, out potassiumOxide1))
				{
					potassiumOxide1 = 0.0;
				}
				double potassiumOxide2;
				if (!double.TryParse(this.tbYangHuaJia2.Text, out potassiumOxide2))
				{
					potassiumOxide2 = 0.0;
				}
				double potassiumOxide3;
				if (!double.TryParse(this.tbYangHuaJia3.Text, out potassiumOxide3))
				{
					potassiumOxide3 = 0.0;
				}
				double potassiumOxide = potassiumOxide0 + potassiumOxide1 + potassiumOxide2 + potassiumOxide3;
				// K2O entered directly is reduced to elemental K by 39/47. The output K2O reverses
				// this with 47/39.
				totalK += potassiumOxide * 39.0 / 47.0;
				double compoundA0;
				if (!double.TryParse(this.tbFuHeFeiA0.Text, out compoundA0))
				{
					compoundA0 = 0.0;
				}
				double compoundA1;
				if (!double.TryParse(this.tbFuHeFeiA1.Text, out compoundA1))
				{
					compoundA1 = 0.0;
				}
				double compoundA2;
				if (!double.TryParse(this.tbFuHeFeiA2.Text, out compoundA2))
				{
					compoundA2 = 0.0;
				}
				double compoundA3;
				if (!double.TryParse(this.tbFuHeFeiA3.Text, out compoundA3))
				{
					compoundA3 = 0.0;
				}
				double compoundA = compoundA0 + compoundA1 + compoundA2 + compoundA3;
				// The grades are percentages: N as N, P as P2O5 and K as K2O. The P term, grade ×
				// 31 / 7100, equals grade / 100 × 31/71. The K term, grade × 39 / 4700, equals
				// grade / 100 × 39/47. For example, 100 kg of 17-10-18 gives N 17, P ≈ 4.366 and K
				// ≈ 14.94. These show as P2O5 10 and K2O 18.
				double gradeN = 17.0;
				double gradeP = 10.0;
				double gradeK = 18.0;
				totalN += compoundA * gradeN / 100.0;
				totalP += compoundA * gradeP * 31.0 / 7100.0;
				totalK += compoundA * gradeK * 39.0 / 4700.0;
				double compoundB0;
				if (!double.TryParse(this.tbFuHeFeiB0.Text, out compoundB0))
				{
					compoundB0 = 0.0;
				}
				double compoundB1;
				if (!double.TryParse(this.tbFuHeFeiB1.Text, out compoundB1))
				{
					compoundB1 = 0.0;
				}
				double compoundB2;
				if (!double.TryParse(this.tbFuHeFeiB2.Text, out compoundB2))
				{
					compoundB2 = 0.0;
				}
				double compoundB3;
				if (!double.TryParse(this.tbFuHeFeiB3.Text, out compoundB3))
				{
					compoundB3 = 0.0;
				}
				// gradeN to gradeK are shared by every compound row, so each row must set all three
				// before its three sums.
				double compoundB = compoundB0 + compoundB1 + compoundB2 + compoundB3;
				gradeN = 15.0;
				gradeP = 7.0;
				gradeK = 8.0;
				totalN += compoundB * gradeN / 100.0;
				totalP += compoundB * gradeP * 31.0 / 7100.0;
				totalK += compoundB * gradeK * 39.0 / 4700.0;
				double compoundC0;
				if (!double.TryParse(this.tbFuHeFeiC0.Text, out compoundC0))
				{
					compoundC0 = 0.0;
				}
				double compoundC1;
				if (!double.TryParse(this.tbFuHeFeiC1.Text, out compoundC1))
				{
					compoundC1 = 0.0;
				}
				double compoundC2;
				if (!double.TryParse(this.tbFuHeFeiC2.Text, out compoundC2))
				{
					compoundC2 = 0.0;
				}
				double compoundC3;
				if (!double.TryParse(this.tbFuHeFeiC3.Text, out compoundC3))
				{
					compoundC3 = 0.0;
				}
				double compoundC = compoundC0 + compoundC1 + compoundC2 + compoundC3;
				// If a grade box is empty, that nutrient's grade becomes 0, so the row adds
				// nothing for it. A row with an amount but no grades therefore adds nothing at
				// all.
				if (!double.TryParse(this.tbFuHeFeiCA.Text, out gradeN))
				{
					gradeN = 0.0;
				}
				if (!double.TryParse(this.tbFuHeFeiCB.Text, out gradeP))
				{
					gradeP = 0.0;
				}
				if (!double.TryParse(this.tbFuHeFeiCC.Text, out gradeK))
				{
					gradeK = 0.0;
				}
				totalN += compoundC * gradeN / 100.0;
				totalP += compoundC * gradeP * 31.0 / 7100.0;
				totalK += compoundC * gradeK * 39.0 / 4700.0;
				double compoundD0;
				if (!double.TryParse(this.tbFuHeFeiD0.Text, out compoundD0))
				{
					compoundD0 = 0.0;
				}
				double compoundD1;
				if (!double.TryParse(this.tbFuHeFeiD1.Text, out compoundD1))
				{
					compoundD1 = 0.0;
				}
				double compoundD2;
				if (!double.TryParse(this.tbFuHeFeiD2.Text, out compoundD2))
				{
					compoundD2 = 0.0;
				}
				double compoundD3;
				if (!double.TryParse(this.tbFuHeFeiD3.Text, out compoundD3))
				{
					compoundD3 = 0.0;
				}
				double compoundD = compoundD0 + compoundD1 + compoundD2 + compoundD3;
				if (!double.TryParse(this.tbFuHeFeiDA.Text, out gradeN))
				{
					gradeN = 0.0;
				}
				if (!double.TryParse(this.tbFuHeFeiDB.Text, out gradeP))
				{
					gradeP = 0.0;
				}
				if (!double.TryParse(this.tbFuHeFeiDC.Text, out gradeK))
				{
					gradeK = 0.0;
				}
				totalN += compoundD * gradeN / 100.0;
				totalP += compoundD * gradeP * 31.0 / 7100.0;
				totalK += compoundD * gradeK * 39.0 / 4700.0;
				double compoundE0;
				if (!double.TryParse(this.tbFuHeFeiE0.Text, out compoundE0))
				{
					compoundE0 = 0.0;
				}
				double compoundE1;
				if (!double.TryParse(this.tbFuHeFeiE1.Text, out compoundE1))
				{
					compoundE1 = 0.0;
				}
				double compoundE2;
				if (!double.TryParse(this.tbFuHeFeiE2.Text, out compoundE2))
				{
					compoundE2 = 0.0;
				}
				double compoundE3;
				if (!double.TryParse(this.tbFuHeFeiE3.Text, out compoundE3))
				{
					compoundE3 = 0.0;
				}
				double compoundE = compoundE0 + compoundE1 + compoundE2 + compoundE3;
				if (!double.TryParse(this.tbFuHeFeiEA.Text, out gradeN))
				{
					gradeN = 0.0;
				}
				if (!double.TryParse(this.tbFuHeFeiEB.Text, out gradeP))
				{
					gradeP = 0.0;
				}
				if (!double.TryParse(this.tbFuHeFeiEC.Text, out gradeK))
				{
					gradeK = 0.0;
				}
				totalN += compoundE * gradeN / 100.0;
				totalP += compoundE * gradeP * 31.0 / 7100.0;
				totalK += compoundE * gradeK * 39.0 / 4700.0;
				int inUnitSel = this.cmbInUnit.SelectedIndex;
				int outUnitSel = this.cmbOutUnit.SelectedIndex;
				// With either combo box unselected (−1) the index is negative, the array access
				// throws, and the catch leaves the labels unchanged. With both selected the index
				// is always 0 to 8.
				int unitMatrixIndex = inUnitSel * 3 + outUnitSel;
				totalN = this.m_pUnitMatrix[unitMatrixIndex] * totalN;
				totalP = this.m_pUnitMatrix[unitMatrixIndex] * totalP;
				totalK = this.m_pUnitMatrix[unitMatrixIndex] * totalK;
				// The oxide figures are derived after unit scaling. This is equivalent to deriving
				// them before, since both steps are plain multiplications.
				double totalP2O5 = totalP * 71.0 / 31.0;
				double totalK2O = totalK * 47.0 / 39.0;
				this.lbOutputN.Text = string.Format("  {0} ", Utility.FormatValue(totalN));
				this.lbOutputP.Text = string.Format("  {0} ", Utility.FormatValue(totalP));
				this.lbOutputK.Text = string.Format("  {0} ", Utility.FormatValue(totalK));
				this.lbOutputP2O5.Text = string.Format("  {0} ", Utility.FormatValue(totalP2O5));
				this.lbOutputK2O.Text = string.Format("  {0} ", Utility.FormatValue(totalK2O));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Both unit combo boxes share this handler, so changing either unit recomputes the whole
		/// grid.
		/// </summary>
		private void Unit_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Convert();
		}

		private void InputParam_TextChanged(object sender, EventArgs e)
		{
			this.Convert();
		}

		/// <summary>
		/// This filter only sees typed keys, so text that arrives another way is not checked.
		/// Convert then counts that text as 0 if it fails to parse.
		/// </summary>
		private void InputAsNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = sender as TextBox;
			// This blocks a second decimal point. The check below lets '.' through otherwise, so
			// without this line "1.2.3" could be typed.
			if (e.KeyChar == '.' && textBox.Text.IndexOf(".") != -1)
			{
				e.Handled = true;
			}
			// Any key other than a digit, '.' or backspace is swallowed. Because of this, signs
			// and exponents cannot be typed.
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar != '.' && e.KeyChar != '\b')
				{
					e.Handled = true;
				}
			}
		}
	}
}
