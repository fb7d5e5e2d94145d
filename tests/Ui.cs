using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share one message loop and the program's static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRIDEVIO.Tests
{
    internal static class Ui
    {
        /// <summary>
        /// Runs trigger, which shows a T through the program's own code, and uses that form with
        /// act once its message loop is idle; the form is closed afterwards if act leaves it open.
        /// </summary>
        public static void Use<T>(Action trigger, Action<T> act) where T : Form
        {
            Exception failure = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }
                Application.Idle -= idle;
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!form.IsDisposed && form.Visible)
                {
                    form.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                trigger();
            }
            finally
            {
                Application.Idle -= idle;
            }
            if (failure != null)
            {
                throw new Exception("Failed while the form was shown", failure);
            }
        }
    }
}
