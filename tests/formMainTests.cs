using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GTRozszerzenie.Tests
{
    /// <summary>
    /// Drives the window that Program.Main builds, as a user would.
    /// </summary>
    public class formMainTests
    {
        #region Helpers
        private static T Pole<T>(Form form, string nazwa)
        {
            return (T)typeof(formMain).GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
        #endregion // Helpers

        [Fact]
        public void OknoProgramuStartujeZPustymWzorcem()
        {
            bool sprawdzone = false;
            EventHandler naBezczynnosc = null;
            naBezczynnosc = (sender, e) =>
            {
                System.Windows.Forms.Application.Idle -= naBezczynnosc;
                Form form = System.Windows.Forms.Application.OpenForms[0];
                Assert.IsType<formMain>(form);
                Assert.False(Pole<Button>(form, "btnZapiszJako").Enabled);
                Assert.False(Pole<GroupBox>(form, "groupBoxWystawilOdebral").Enabled);
                Assert.Equal(string.Empty, Pole<TextBox>(form, "textBoxWzorzecPlik").Text);
                sprawdzone = true;
                form.Close();
            };
            System.Windows.Forms.Application.Idle += naBezczynnosc;

            typeof(formMain).Assembly.GetType("GTRozszerzenie.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, null);

            Assert.True(sprawdzone);
        }
    }
}
