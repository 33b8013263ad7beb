using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ixviTia.Tests.Licensing
{
    /// <summary>
    /// A modal dialog blocks a test run under Xvfb. While one of these lives, a timer on the test's
    /// thread (it ticks inside the modal loop) presses the cancel button of every modal form, as a
    /// user would, and keeps its caption. Form.Close does not serve: Mono validates the registration
    /// dialog's empty required fields on Close and refuses. The exceptions of the forms' events are
    /// kept: without a ThreadException handler Mono ends every form of the application on an
    /// exception in a form's Load (the dialog's Load stops at the terms browser, which has no engine
    /// under Mono).
    /// </summary>
    internal sealed class DialogCanceller : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        public readonly List<Exception> Exceptions = new List<Exception>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public DialogCanceller()
        {
            Application.ThreadException += this.OnThreadException;
            this.timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    this.Captions.Add(form.Text);
                    if (form.CancelButton != null)
                        form.CancelButton.PerformClick();
                    else
                        form.Close();
                }
            };
            this.timer.Start();
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            this.Exceptions.Add(e.Exception);
        }

        public void Dispose()
        {
            this.timer.Dispose();
            Application.ThreadException -= this.OnThreadException;
        }
    }
}
