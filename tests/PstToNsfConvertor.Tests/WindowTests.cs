/*
 * Drives the converter's main window inside Gui.Run and checks three behaviours. The buy button
 * must launch its purchase page. The about menu must show the assembly name and version. Both the
 * exit button and closing the window must bring up a feedback form instead of disposing the main
 * form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class WindowTests
    {
        /// <summary>Mono 6.8's shell execute first runs the URL itself as a program found on PATH (its
        /// xdg-open fallback is never reached), so a recording program is put where that search looks.</summary>
        [Fact]
        public void BuyButtonOpensItsPage()
        {
            // A fresh directory per run keeps concurrent runs apart; the finally block deletes it.
            string bin = Path.Combine(Path.GetTempPath(), "pst-tests-" + Guid.NewGuid().ToString("N"));
            // The nested directories mirror the URL's segments, so a PATH search joining bin with
            // the URL lands on the script below.
            string page = Path.Combine(bin, "http:", "www.bellano.com");
            Directory.CreateDirectory(page);
            string opened = Path.Combine(bin, "opened.txt");
            // The script records the path it was invoked as ($0), which the assertion later
            // expects to end with the URL.
            File.WriteAllText(Path.Combine(page, "buy-pst-to-nsf-converter"), "#!/bin/sh\necho \"$0\" > '" + opened + "'\n");
            // The new file is not executable until chmod runs, and waiting ensures the bit is set
            // before the click.
            Process.Start(new ProcessStartInfo("chmod", "+x " + Path.Combine(page, "buy-pst-to-nsf-converter")) { UseShellExecute = false }).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending bin makes it searched first; ':' is the Unix PATH separator.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Gui.Run(() =>
                {
                    MainForm form = Gui.OpenSample();
                    Gui.Click(form, "btnBuyNow");
                    // The launch is asynchronous, so the test polls until the script has written
                    // its file.
                    Gui.WaitFor(() => File.Exists(opened));
                    Gui.Close(form);
                });
                Assert.EndsWith("http://www.bellano.com/buy-pst-to-nsf-converter", File.ReadAllText(opened).Trim());
            }
            finally
            {
                // PATH is process-wide, so it is restored even when the test fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                string name = null, version = null;
                // The handler is registered before the click because both labels are read after
                // Click returns.
                Gui.When(f => f is About, f =>
                {
                    name = Gui.Find<Label>(f, "lblName").Text;
                    version = Gui.Find<Label>(f, "lblVersion").Text;
                    Gui.Find<Button>(f, "btnOK").PerformClick();
                });
                Gui.Click(form, "aboutUsToolStripMenuItem");
                AssemblyName assembly = typeof(MainForm).Assembly.GetName();
                Assert.Equal(assembly.Name, name);
                Assert.Equal("Version " + assembly.Version, version);
                Gui.Close(form);
            });
        }

        [Fact]
        public void CloseButtonAndClosingTheWindowShowFeedback()
        {
            Gui.Run(() =>
            {
                MainForm form = Gui.OpenSample();
                Gui.Click(form, "btnExit");
                // Single throws if zero or several feedback forms are open, which is why each one
                // is dismissed before the next check.
                Feedback feedback = Application.OpenForms.OfType<Feedback>().Single();
                Assert.True(feedback.Visible);
                Assert.False(form.Visible);
                Assert.Equal(new[] { "btnExit", "label1" }, feedback.Controls.Cast<Control>().Select(c => c.Name).OrderBy(n => n));
                Assert.True(Gui.Find<Button>(feedback, "btnExit").Visible);
                Gui.Dismiss(feedback);

                // Closing the window must cancel the close: the form stays undisposed and hidden
                // while feedback shows.
                form.Show();
                form.Close();
                feedback = Application.OpenForms.OfType<Feedback>().Single();
                Assert.False(form.IsDisposed);
                Assert.False(form.Visible);
                Gui.Dismiss(feedback);
                Gui.Close(form);
            });
        }
    }
}
