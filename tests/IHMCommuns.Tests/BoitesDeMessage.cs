/*
 * Runs an action while a 100 ms WinForms timer closes each open form whose type is named
 * MessageBoxForm, and returns how many it closed. Ticks arrive through the message loop, so they
 * fire while a modal box is open. Parallel test runs are turned off for the assembly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IHMCommuns.Tests
{
    /// <summary>
    /// Closes the message boxes an action opens (Mono draws them as forms) and counts them.
    /// </summary>
    internal static class BoitesDeMessage
    {
        public static int Compter(Action va_I_Action)
        {
            int vl_Nombre = 0;
            using (var vl_Timer = new Timer { Interval = 100 })
            {
                vl_Timer.Tick += (s, e) =>
                {
                    // ToList copies the matches first, because closing a form changes
                    // Application.OpenForms while the loop runs.
                    foreach (Form vl_Boite in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        vl_Nombre++;
                        vl_Boite.Close();
                    }
                };
                vl_Timer.Start();
                va_I_Action();
            }
            return vl_Nombre;
        }
    }
}
