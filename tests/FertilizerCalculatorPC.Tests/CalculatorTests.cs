/*
 * Drives the four calculator forms through their named controls, the way a user would. Each test
 * sets text, dates or combo selections, lets the forms' own event handlers recalculate, and checks
 * the trimmed text of the output controls. Protected methods are reached by reflection to raise a
 * typed key and a date picker's drop-down. Tests run one at a time, since one test swaps the
 * thread culture and several show forms.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FertilizerCalculatorPC.Tests
{
    public class CalculatorTests
    {
        /// <summary>
        /// Searches all nested child controls for the name and takes the first match; a missing
        /// name throws an index error and a wrong type throws a cast error.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Set(Control form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        static string Text(Control form, string name)
        {
            // Trimmed so padding in a display label or box does not affect the comparison.
            return Find<Control>(form, name).Text.Trim();
        }

        static void Select(Control form, string name, int index)
        {
            Find<ComboBox>(form, name).SelectedIndex = index;
        }

        /// <summary>Raises KeyPress on the box, as a typed key does, and tells whether it got through.</summary>
        static bool Accepts(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is called by reflection. The box's handlers see its
            // current Text, so the same key can be accepted or refused depending on what is
            // already typed.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            // A handler that refuses a key sets Handled, so a false result means the key was
            // blocked.
            return !e.Handled;
        }

        [Fact]
        public void CompoundFertilizerConversion()
        {
            using (FormF form = new FormF())
            {
                Set(form, "tbInQuantity", "100");
                // Setting Text fires the recalculation, so a quantity of 100 fills all three
                // outputs without any other step.
                Assert.Equal(new[] { "17", "4.37", "14.94" }, new[] { Text(form, "tbOutN"), Text(form, "tbOutP"), Text(form, "tbOutK") });

                Select(form, "cmbOutN", 1);
                Assert.Equal("36.43", Text(form, "tbOutN"));
                Select(form, "cmbOutUnit", 2);
                // Output unit index 2 scales every output by about one and a half: 36.43 becomes
                // 54.64 and 4.37 becomes 6.55.
                Assert.Equal("54.64", Text(form, "tbOutN"));
                Assert.Equal("6.55", Text(form, "tbOutP"));

                Select(form, "cmbOutN", 0);
                Select(form, "cmbInType", 6);
                Assert.False(Find<TextBox>(form, "tbInputValueA").ReadOnly);
                Set(form, "tbInputValueA", "46");
                // With output unit index 2 still selected, 46 shows as 69, the same factor of one
                // and a half.
                Assert.Equal("69", Text(form, "tbOutN"));

                Select(form, "cmbInType", 5);
                Assert.True(Find<TextBox>(form, "tbInputValueA").ReadOnly);
                // Input type 5 locks the box and fills it with its own value, replacing the 46
                // typed for type 6.
                Assert.Equal("15", Text(form, "tbInputValueA"));
            }
        }

        [Fact]
        public void SeedlingCount()
        {
            using (FormM form = new FormM())
            {
                Set(form, "tbParamA", "6");
                Set(form, "tbParamB", "4");
                Set(form, "tbParamC", "2");
                // Parameters 6, 4 and 2 give 50000 in the default units.
                Assert.Equal("50000", Text(form, "tbParamX"));
                Select(form, "cmbUnitA", 1);
                Assert.Equal("555555.56", Text(form, "tbParamX"));
                Select(form, "cmbUnitA", 0);
                Select(form, "cmbUnitX", 1);
                // Unit X index 1 gives 15 times the base result (50000 × 15 = 750000), and index 2
                // gives that figure divided by 10000, which is 75.
                Assert.Equal("750000", Text(form, "tbParamX"));
                Select(form, "cmbUnitX", 2);
                Assert.Equal("75", Text(form, "tbParamX"));
            }
        }

        [Fact]
        public void GrowthStages()
        {
            using (FormS form = new FormS())
            {
                Find<DateTimePicker>(form, "dtTimeA").Value = new DateTime(2026, 4, 1);
                Find<DateTimePicker>(form, "dtTimeB").Value = new DateTime(2026, 5, 1);
                // Only the span from A to B is shown until the later dates are set, so the second
                // span stays blank.
                Assert.Equal("30", Text(form, "tbSpan1"));
                Assert.Equal("", Text(form, "tbSpan2"));

                Find<DateTimePicker>(form, "dtTimeC").Value = new DateTime(2026, 7, 20);
                Find<DateTimePicker>(form, "dtTimeD").Value = new DateTime(2026, 9, 1);
                // The spans are A to B, A to C, A to D and B to D: 1 Apr to 1 May is 30 days, to
                // 20 Jul is 110, to 1 Sep is 153, and 1 May to 1 Sep is 123.
                Assert.Equal(new[] { "30", "110", "153", "123" },
                    new[] { Text(form, "tbSpan1"), Text(form, "tbSpan2"), Text(form, "tbSpan3"), Text(form, "tbSpan4") });
                Assert.Equal("", Text(form, "lbMsg"));

                Find<DateTimePicker>(form, "dtTimeD").Value = new DateTime(2026, 7, 10);
                // With D now before C, every span that ends at D shows a question mark and the
                // message label turns red.
                Assert.Equal("?", Text(form, "tbSpan3"));
                Assert.Equal("?", Text(form, "tbSpan4"));
                Assert.Equal("错误：成熟时间早于开花时间!", Text(form, "lbMsg"));
                Assert.Equal(Color.Red, Find<Label>(form, "lbMsg").ForeColor);
            }

            // In a month/day/year culture, a transplanting picker opened and left on the date it
            // opens on still counts.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The previous culture is saved and restored in finally, so later tests run under the
            // original culture even if an assertion fails here.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (FormS form = new FormS())
                {
                    DateTimePicker transplanting = Find<DateTimePicker>(form, "dtTimeB");
                    // Date strips the time part, so A lies exactly ten whole days before the date
                    // B opens on.
                    Find<DateTimePicker>(form, "dtTimeA").Value = transplanting.Value.Date.AddDays(-10);
                    // Raises the picker's drop-down without changing its value, as when a user
                    // opens it and leaves it as it is.
                    typeof(DateTimePicker).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(transplanting, new object[] { EventArgs.Empty });
                    Assert.Equal("10", Text(form, "tbSpan1"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TotalFertilizer()
        {
            using (FormT form = new FormT())
            {
                // The form is shown before typing and closed at the end, as in the blank-box test
                // below.
                form.Show();
                Set(form, "tbNiaoSu0", "100");
                Set(form, "tbNiaoSu2", "50");
                Set(form, "tbFuHeFeiA1", "50");
                Set(form, "tbFuHeFeiCA", "20");
                Set(form, "tbFuHeFeiCB", "10");
                Set(form, "tbFuHeFeiCC", "10");
                Set(form, "tbFuHeFeiC0", "100");
                // The phosphorus and potassium outputs appear twice, once as P and K and once as
                // P2O5 and K2O.
                Assert.Equal(new[] { "98.5", "6.55", "15.77", "15", "19" }, new[] {
                    Text(form, "lbOutputN"), Text(form, "lbOutputP"), Text(form, "lbOutputK"),
                    Text(form, "lbOutputP2O5"), Text(form, "lbOutputK2O") });

                Select(form, "cmbOutUnit", 1);
                // Output unit index 1 multiplies each result by 15: 98.5 × 15 = 1477.5 and 15 × 15
                // = 225.
                Assert.Equal("1477.5", Text(form, "lbOutputN"));
                Assert.Equal("225", Text(form, "lbOutputP2O5"));
                form.Close();
            }
        }

        [Fact]
        public void KeyFilterPassesOnlyDigitsOnePointAndBackspace()
        {
            using (FormF f = new FormF())
            using (FormM m = new FormM())
            using (FormT t = new FormT())
            {
                // The same key rules are checked on one input box from each of three calculators.
                foreach (TextBox box in new[] { Find<TextBox>(f, "tbInQuantity"), Find<TextBox>(m, "tbParamA"), Find<TextBox>(t, "tbNiaoSu0") })
                {
                    box.Text = "12";
                    Assert.True(Accepts(box, '7'));
                    Assert.True(Accepts(box, '.'));
                    Assert.True(Accepts(box, '\b'));
                    Assert.False(Accepts(box, 'a'));
                    Assert.False(Accepts(box, '-'));
                    box.Text = "1.2";
                    // Once the text already holds a decimal point, a second point is refused.
                    Assert.False(Accepts(box, '.'));
                }
            }
        }

        [Fact]
        public void EmptyOrPartialBoxKeepsThePreviousOutput()
        {
            using (FormF f = new FormF())
            using (FormM m = new FormM())
            {
                Set(f, "tbInQuantity", "100");
                // An empty box or a lone point leaves the previous output in place rather than
                // clearing it or showing zero.
                Set(f, "tbInQuantity", "");
                Assert.Equal("17", Text(f, "tbOutN"));
                Set(f, "tbInQuantity", ".");
                Assert.Equal("17", Text(f, "tbOutN"));

                Set(m, "tbParamA", "6");
                Set(m, "tbParamB", "4");
                Set(m, "tbParamC", "2");
                Set(m, "tbParamC", ".");
                Assert.Equal("50000", Text(m, "tbParamX"));
            }
        }

        [Fact]
        public void TotalCountsABlankOrPartialBoxAsZero()
        {
            using (FormT form = new FormT())
            {
                form.Show();
                Set(form, "tbNiaoSu0", "100");
                Set(form, "tbNiaoSu1", ".");
                Set(form, "tbFuHeFeiD0", "100");
                // A lone point in tbNiaoSu1 counts as zero, so only the two boxes set to 100 add
                // up to 46.67.
                Assert.Equal("46.67", Text(form, "lbOutputN"));
                Set(form, "tbFuHeFeiDA", "20");
                Set(form, "tbNiaoSu0", "");
                // Blanking tbNiaoSu0 removes its share, leaving only the 20 that comes from the D
                // boxes.
                Assert.Equal("20", Text(form, "lbOutputN"));
                form.Close();
            }
        }
    }
}
