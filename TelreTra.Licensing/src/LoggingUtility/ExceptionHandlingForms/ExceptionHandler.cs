using System;
using System.Windows.Forms;

namespace TelreTra.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception in a window of its own; Show returns at once and the window does not
        /// hold its caller.
        /// </summary>
        public static void Show(Exception exception)
        {
            var form = new Form { Text = exception.GetType().Name, Width = 640, Height = 400 };
            form.Controls.Add(new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Text = exception.ToString()
            });
            form.Show();
        }
    }
}
