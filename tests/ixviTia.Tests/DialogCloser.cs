using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ixviTia.Tests
{
    /// <summary>
    /// A modal MessageBox or dialog blocks a test run under Xvfb. While one of these lives, a
    /// timer on the test's thread (it ticks inside the modal loop) closes every modal form, with
    /// its cancel button where it has one, as a user would (Mono refuses Close on a dialog whose
    /// required fields are empty), and keeps its caption and text. It also handles the exceptions
    /// of the forms' events: without a ThreadException handler Mono ends every form of the
    /// application on an exception in a form's Load (the registration dialog's Load stops at the
    /// terms browser, which has no engine under Mono).
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public DialogCloser()
        {
            Application.ThreadException += this.OnThreadException;
            this.timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    this.Captions.Add(form.Text);
                    // Mono's MessageBox form keeps its text in a private field.
                    FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    this.Texts.Add(field != null ? (string)field.GetValue(form) : form.Text);
                    if (form.CancelButton != null)
                        form.CancelButton.PerformClick();
                    else
                        form.Close();
                }
            };
            this.timer.Start();
        }

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
        }

        public void Dispose()
        {
            this.timer.Dispose();
            Application.ThreadException -= this.OnThreadException;
        }
    }
}
