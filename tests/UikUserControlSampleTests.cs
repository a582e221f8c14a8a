/*
 * Tests UikUserControlSample inside a shown host form. InHost builds a fresh control in a form,
 * shows it, runs the test body and then disposes the form. FormsOpenedBy clicks a button while a
 * timer records and closes every form that was not already open, so a modal box raised by the
 * click ends and its caption comes back to the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zallanex.Electric.Unity.UikUserControlLibrary.Tests
{
    /// <summary>
    /// Runs each job of UikUserControlSample in a shown Form, as a host places it. The tests
    /// stay in one class, so that one thread at a time drives Mono's Windows Forms.
    /// </summary>
    public class UikUserControlSampleTests
    {
        private static void InHost(Action<UikUserControlSample> job)
        {
            using (Form host = new Form())
            {
                UikUserControlSample control = new UikUserControlSample();
                host.Controls.Add(control);
                host.Show();
                // Handles pending show and layout messages before the job checks visibility.
                Application.DoEvents();
                job(control);
            }
        }

        /// <summary>
        /// Clicks the button and returns the captions of the forms that open meanwhile, each closed.
        /// </summary>
        private static List<string> FormsOpenedBy(Button button)
        {
            // The host form is captured here, so Except leaves only forms the click opens.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<string> captions = new List<string>();
            using (Timer timer = new Timer())
            {
                // Polls every 200 ms, so a box opened by the click stays up until the next tick
                // closes it.
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    // ToList copies the set first, because closing a form changes OpenForms during
                    // the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).ToList())
                    {
                        captions.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                // Returns only after the click handlers finish, so a modal box has been closed and
                // recorded by then.
                button.PerformClick();
            }
            return captions;
        }

        [Fact]
        public void ShowsLabelButtonsAndBackground()
        {
            InHost(control =>
            {
                Assert.Equal("This is a .Net User Control", control.Controls["label1"].Text);
                Assert.True(control.Controls["label1"].Visible);
                Assert.True(control.Controls["btn_Sample"].Visible);
                Assert.True(control.ButtonSample2.Visible);
                Assert.NotNull(control.BackgroundImage);
            });
        }

        [Fact]
        public void FirstButtonShowsTheControlsMessageBox()
        {
            InHost(control =>
            {
                List<string> captions = FormsOpenedBy((Button)control.Controls["btn_Sample"]);
                Assert.Equal(new[] { "UikUserControlSample (.Net User Control)" }, captions);
            });
        }

        [Fact]
        public void HostHandlerRunsOnSecondButtonAndNothingElse()
        {
            InHost(control =>
            {
                int clicks = 0;
                control.ButtonSample2.Click += delegate { clicks++; };
                List<string> captions = FormsOpenedBy(control.ButtonSample2);
                Assert.Equal(1, clicks);
                // Empty shows that the control itself opens no form for this button.
                Assert.Empty(captions);
            });
        }
    }
}
