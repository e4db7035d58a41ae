/*
 * Converts a compound fertilizer dose, given as a quantity per area and three nutrient
 * percentages, into amounts of chosen N, P and K forms in a chosen area unit. Every input box and
 * combo box is wired to call ConvertFertilizer, which rereads all inputs and rewrites the three
 * read-only output boxes. Between calls, only the control contents carry over; the tables never
 * change. Picking a preset type fills the percentage boxes from the preset table and locks them,
 * while the custom entry unlocks them for typing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FertilizerCalculatorPC
{
    public partial class FormF : Form
    {
        /// <summary>
        /// Preset percentages, three per entry, in the order of the first six type-list items;
        /// entry i starts at i * 3.
        /// </summary>
        private int[] m_pTypeMatrixF =
        {
            17, 10, 18,
            21, 10, 19,
            17, 17, 17,
            25, 10, 16,
            15, 15, 15,
            15, 07, 08
        };

        /// <summary>
        /// Multipliers chosen by the N-form combo's index (0–2), which selects among the first
        /// three values; index 0 leaves the amount as computed.
        /// </summary>
        private double[] m_pTypeMatrixN =
        {
            1.0000,                 2.142857142857143,      5.642857142857143,
            0.4666666666666667,     1.0000,                 2.6333333333333333,
            0.17721518987341772,    0.379746835443038,      1.0000
        };

        private double[] m_pTypeMatrixP =
        {
            1.0000,                 2.2903225806451615,     19.086021505376344,
            0.43661971830985913,    1.0000,                 8.333333333333334,
            0.0523943661971831,     0.12,                   1.0000
        };

        private double[] m_pTypeMatrixK =
        {
            1.0000,                 1.205128205128205,      2.0085470085470085,
            0.8297872340425532,     1.0000,                 1.6666666666666667,
            0.4978723404255319,     0.6,                    1.0000
        };

        /// <summary>
        /// Area-unit factors with row = input unit index and column = output unit index; from unit
        /// 0 to unit 1 the factor is 15, and back it is 1/15.
        /// </summary>
        private double[] m_pUnitMatrix =
        {
            1.0000, 15.0000, 1.5000,
            0.06666666666666667, 1.0000, 0.1000,
            0.6666666666666666, 10.0000, 1.0000
        };

        public FormF()
        {
            InitializeComponent();

            // Each assignment raises a change handler that calls ConvertFertilizer; while the
            // quantity box is empty the parse throws, so the outputs stay blank.
            cmbInType.SelectedIndex = 0;
            cmbInUnit.SelectedIndex = 0;
            cmbOutUnit.SelectedIndex = 0;
            cmbOutN.SelectedIndex = 0;
            cmbOutP.SelectedIndex = 0;
            cmbOutK.SelectedIndex = 0;
        }

        /// <summary>
        /// Lets through only digits, backspace (char 8) and at most one decimal point per box.
        /// </summary>
        private void tbInputAsNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox source = sender as TextBox;

            if (e.KeyChar == '.' && source.Text.IndexOf(".") != -1)
                e.Handled = true;

            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
                e.Handled = true;
        }

        private void tbInQuantity_TextChanged(object sender, EventArgs e)
        {
            ConvertFertilizer();
        }

        private void ConvertFertilizer()
        {
            // Any parse failure or out-of-range index is swallowed, which leaves the previous
            // outputs in place.
            try
            {
                //
                // 输入值
                //
                double fertA = double.Parse(tbInputValueA.Text);
                double fertB = double.Parse(tbInputValueB.Text);
                double fertC = double.Parse(tbInputValueC.Text);
                double fertQty = double.Parse(tbInQuantity.Text);
                int inUnitSel = cmbInUnit.SelectedIndex;
                int outUnitSel = cmbOutUnit.SelectedIndex;

                //
                // 单位换算
                //
                int unitMatrixIndex = inUnitSel * 3 + outUnitSel;
                // Example: quantity 40 from unit 0 to unit 1 with 17-10-18 gives 40 × 15 × 17 /
                // 100 = 102 for N. P and K also scale by 31/71 and 39/47 on top of the percentage.
                double amountN = m_pUnitMatrix[unitMatrixIndex] * fertQty * fertA / 100.00;
                double amountP = m_pUnitMatrix[unitMatrixIndex] * fertQty * fertB * 31.00 / 7100.00;
                double amountK = m_pUnitMatrix[unitMatrixIndex] * fertQty * fertC * 39.00 / 4700.00;

                //
                // 类型换算
                //
                amountN *= m_pTypeMatrixN[cmbOutN.SelectedIndex];
                amountP *= m_pTypeMatrixP[cmbOutP.SelectedIndex];
                amountK *= m_pTypeMatrixK[cmbOutK.SelectedIndex];

                //
                // 最终量化
                //
                amountN = Utility.FormatValue(amountN);
                amountP = Utility.FormatValue(amountP);
                amountK = Utility.FormatValue(amountK);

                tbOutN.Text = amountN.ToString();
                tbOutP.Text = amountP.ToString();
                tbOutK.Text = amountK.ToString();
            }
            catch
            {
            }
        }

        private void cmbInType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 6 is the custom entry; -1, from text typed into the editable combo, changes no
            // box but still recomputes.
            if (cmbInType.SelectedIndex >= 0 && cmbInType.SelectedIndex < 6)
            {
                // Each assignment raises TextChanged and a recompute, so intermediate results mix
                // old and new percentages until the last call.
                tbInputValueA.Text = m_pTypeMatrixF[cmbInType.SelectedIndex * 3 + 0].ToString();
                tbInputValueB.Text = m_pTypeMatrixF[cmbInType.SelectedIndex * 3 + 1].ToString();
                tbInputValueC.Text = m_pTypeMatrixF[cmbInType.SelectedIndex * 3 + 2].ToString();

                tbInputValueA.ReadOnly = true;
                tbInputValueB.ReadOnly = true;
                tbInputValueC.ReadOnly = true;
            }
            else if (cmbInType.SelectedIndex == 6)
            {
                tbInputValueA.ReadOnly = false;
                tbInputValueB.ReadOnly = false;
                tbInputValueC.ReadOnly = false;
            }

            ConvertFertilizer();
        }
    }
}
