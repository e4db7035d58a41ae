/*
 * Checks that each main-window button opens its own calculator type as a modal dialog owned by the
 * main window, and that the dialog is disposed once closed. ShowDialog blocks the click, so a
 * Windows Forms timer, ticking on the dialog's message loop, finds the visible form that is not
 * the main window, records it and its owner, and closes it so the click can return.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace FertilizerCalculatorPC.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void EachButtonOpensItsCalculatorAsADialog()
        {
            using (FormMain main = new FormMain())
            {
                main.Show();
                Type[] expected = { typeof(FormF), typeof(FormM), typeof(FormS), typeof(FormT) };
                string[] buttons = { "btnFormF", "btnFormM", "btnFormS", "btnFormT" };
                for (int i = 0; i < buttons.Length; i++)
                {
                    Form opened = null;
                    Form owner = null;
                    Timer timer = new Timer();
                    timer.Interval = 100;
                    timer.Tick += delegate
                    {
                        foreach (Form form in Application.OpenForms)
                        {
                            if (form != main && form.Visible)
                            {
                                timer.Stop();
                                opened = form;
                                owner = form.Owner;
                                form.Close();
                                return;
                            }
                        }
                    };
                    // Started before the click because PerformClick does not return until the
                    // dialog is closed.
                    timer.Start();
                    ((Button)main.Controls.Find(buttons[i], true)[0]).PerformClick();
                    timer.Dispose();

                    Assert.IsType(expected[i], opened);
                    Assert.Same(main, owner);
                    // Only true if ShowCalculator's using block disposed the form after ShowDialog
                    // returned.
                    Assert.True(opened.IsDisposed);
                }
                main.Close();
            }
        }
    }
}
