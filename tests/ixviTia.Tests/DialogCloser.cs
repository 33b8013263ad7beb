using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ixviTia.Tests
{
    /// <summary>
    /// A modal MessageBox or dialog blocks a test run under Xvfb. While one of these lives, a
    /// timer on the test's thread (it ticks inside the modal loop) closes every modal form and
    /// keeps its caption and text.
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public DialogCloser()
        {
            this.timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    this.Captions.Add(form.Text);
                    // Mono's MessageBox form keeps its text in a private field.
                    FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    this.Texts.Add(field != null ? (string)field.GetValue(form) : form.Text);
                    form.Close();
                }
            };
            this.timer.Start();
        }

        public void Dispose()
        {
            this.timer.Dispose();
        }
    }
}
