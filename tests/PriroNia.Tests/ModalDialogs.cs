using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not safe from parallel test threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Answers the modal windows that the code under test opens (not those open before): each one in
/// turn goes to the next handler, and is closed with the result the handler returns (Cancel once
/// the handlers run out). A handler may call Run again for the windows its own clicks open.
/// </summary>
internal static class ModalDialogs
{
    /// <summary>
    /// Runs action and returns what each modal window showed: its caption, and for a message box
    /// "caption: text".
    /// </summary>
    public static List<string> Run(Action action, params Func<Form, DialogResult>[] handlers)
    {
        List<string> seen = new List<string>();
        List<Form> handled = new List<Form>(Application.OpenForms.Cast<Form>());
        int next = 0;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms)
            {
                if (!form.Modal || !form.Visible || handled.Contains(form))
                    continue;
                handled.Add(form);
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(text == null ? form.Text : form.Text + ": " + text.GetValue(form));
                DialogResult result = next < handlers.Length ? handlers[next++](form) : DialogResult.Cancel;
                if (result != DialogResult.None && !form.IsDisposed)
                    form.DialogResult = result;
                return;
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        return seen;
    }
}
