using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the one display and drive modal dialogs from timers, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GTRozszerzenie.Tests
{
    /// <summary>
    /// Drives formMain as a user does: buttons, the "Nowa" menu, and answers to its dialogs and
    /// message boxes. Each test gets a shown window and an empty folder for its templates.
    /// </summary>
    public class formMainTests : IDisposable
    {
        #region Private member variables
        /// <summary>
        /// A template whose two boxes and captions differ, so a mixed-up object shows in the copy.
        /// Box3 is 2000 twips high (3.53 cm).
        /// </summary>
        private const string Szablon =
            "Area crPageHeader\n" +
            "Section SecNaglowek 480\n" +
            "Area crReportFooter\n" +
            "Section SecWystOdebr 2500\n" +
            "Box Box3 120 2120\n" +
            "Text TxtPodpisWyst 2120 240\n" +
            "Box Box4 150 2150\n" +
            "Text TxtPodpisOdb 2150 300\n";

        private readonly formMain _form = new formMain();
        /// <summary>
        /// One folder for all tests, emptied before each, where the open dialog starts. Mono's file
        /// dialog otherwise starts in the folder used last, and brings up a message box of its own
        /// when that folder no longer exists.
        /// </summary>
        private readonly string _folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wzorce");
        #endregion // Private member variables

        #region Constructor & Dispose
        public formMainTests()
        {
            if (Directory.Exists(this._folder))
            {
                Directory.Delete(this._folder, true);
            }
            Directory.CreateDirectory(this._folder);
            this.Pole<OpenFileDialog>("openFileDialog").InitialDirectory = this._folder;
            this._form.Show();
        }

        public void Dispose()
        {
            this._form.Dispose();
        }
        #endregion // Constructor & Dispose

        #region Helpers
        private static T Pole<T>(object obiekt, string nazwa)
        {
            for (Type typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                FieldInfo pole = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic);
                if (pole != null)
                {
                    return (T)pole.GetValue(obiekt);
                }
            }
            return default(T);
        }

        private T Pole<T>(string nazwa)
        {
            return Pole<T>(this._form, nazwa);
        }

        private string Plik(string nazwa, string tresc)
        {
            string sciezka = Path.Combine(this._folder, nazwa);
            File.WriteAllText(sciezka, tresc);
            return sciezka;
        }

        /// <summary>
        /// Clicks the button and answers the file dialog that it opens as a user does: types the
        /// path, if one is given, and presses Open or Save. Returns the text of the first message
        /// box that follows, or null. Every other window, and a dialog still open 5 s after its
        /// answer, is closed.
        /// </summary>
        private string Wykonaj(string przycisk, string dialog, string sciezka)
        {
            FileDialog fileDialog = this.Pole<FileDialog>(dialog);
            Form oknoDialogu = Pole<Form>(fileDialog, "form");
            string komunikat = null;
            int czekanie = 0;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form okno = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f != this._form && f.Visible);
                    if (okno == oknoDialogu && czekanie++ == 0)
                    {
                        if (sciezka != null)
                        {
                            Pole<ComboBox>(fileDialog, "fileNameComboBox").Text = sciezka;
                        }
                        Pole<Button>(fileDialog, "openSaveButton").PerformClick();
                        return;
                    }
                    if (okno == null || (okno == oknoDialogu && czekanie < 100))
                    {
                        return;
                    }
                    komunikat = komunikat ?? Pole<string>(okno, "msgbox_text");
                    okno.Close();
                };
                timer.Start();
                this.Pole<Button>(przycisk).PerformClick();
            }
            return komunikat;
        }

        private string Otworz(string sciezka)
        {
            return this.Wykonaj("btnWzorzecPlik", "openFileDialog", sciezka);
        }

        /// <summary>
        /// Picks the height from the "Nowa" menu and saves under the given path, or the proposed one.
        /// </summary>
        private string ZapiszJako(string menuItem, string sciezka)
        {
            this.Pole<ToolStripMenuItem>(menuItem).PerformClick();
            return this.Wykonaj("btnZapiszJako", "saveFileDialog", sciezka);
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
                Form okno = System.Windows.Forms.Application.OpenForms.Cast<Form>().Last();
                Assert.IsType<formMain>(okno);
                Assert.False(Pole<Button>(okno, "btnZapiszJako").Enabled);
                Assert.False(Pole<GroupBox>(okno, "groupBoxWystawilOdebral").Enabled);
                sprawdzone = true;
                okno.Close();
            };
            System.Windows.Forms.Application.Idle += naBezczynnosc;

            typeof(formMain).Assembly.GetType("GTRozszerzenie.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, null);

            Assert.True(sprawdzone);
        }

        [Fact]
        public void OtwarcieWzorcaPokazujeWysokoscPol()
        {
            string wzorzec = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wzorzec.rpt");

            Assert.Null(this.Otworz(wzorzec));

            Assert.Equal(wzorzec, this.Pole<TextBox>("textBoxWzorzecPlik").Text);
            Assert.Equal(2.71m.ToString(), this.Pole<TextBox>("textBoxWysokoscAktualna").Text);
            Assert.Equal(2.71m, this.Pole<NumericUpDown>("numericUpDownWysokoscNowa").Value);
            Assert.True(this.Pole<GroupBox>("groupBoxWystawilOdebral").Enabled);
            Assert.True(this.Pole<Button>("btnZapiszJako").Enabled);
        }

        [Theory]
        [InlineData("Area crPageFooter\nSection SecWystOdebr 2016\nBox Box3 120 1656\n", "Nie znaleziono obiektu do edycji wzorca wydruku.")]
        [InlineData("To nie jest wzorzec.\n", "Line 1 is not a template line: To nie jest wzorzec.")]
        public void OtwarcieZlegoWzorcaCzysciFormatke(string tresc, string blad)
        {
            this.Otworz(this.Plik("Dobry.rpt", Szablon));

            string komunikat = this.Otworz(this.Plik("Zly.rpt", tresc));

            Assert.Equal("Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine + blad, komunikat);
            Assert.Equal(string.Empty, this.Pole<TextBox>("textBoxWzorzecPlik").Text);
            Assert.Equal("0,00", this.Pole<TextBox>("textBoxWysokoscAktualna").Text);
            Assert.Equal(0m, this.Pole<NumericUpDown>("numericUpDownWysokoscNowa").Value);
            Assert.False(this.Pole<GroupBox>("groupBoxWystawilOdebral").Enabled);
            Assert.False(this.Pole<Button>("btnZapiszJako").Enabled);
        }

        [Fact]
        public void MenuNowaUstawiaWysokosc()
        {
            this.Otworz(this.Plik("Faktura.rpt", Szablon));
            NumericUpDown nowa = this.Pole<NumericUpDown>("numericUpDownWysokoscNowa");

            decimal[] wybrane = this.Pole<ContextMenuStrip>("contextMenuWysokoscNowa").Items
                .OfType<ToolStripMenuItem>()
                .Select(pozycja => { nowa.Value = 0m; pozycja.PerformClick(); return nowa.Value; })
                .ToArray();

            Assert.Equal(new[] { 1.00m, 1.50m, 2.00m, 2.50m, 3.00m, 3.53m, 2.71m }, wybrane);
        }

        [Fact]
        public void ZapiszJakoZapisujeKopieZNowaWysokoscia()
        {
            string wzorzec = this.Plik("Faktura.rpt", Szablon);
            this.Otworz(wzorzec);

            Assert.Null(this.ZapiszJako("menuItemWysokoscNowa3_0", null));
            Assert.Equal(this._folder, this.Pole<SaveFileDialog>("saveFileDialog").InitialDirectory);

            // 3.00 cm is 1700 twips; the section is Box3's Bottom + TxtPodpisOdb's Height + Box3's Top.
            string kopia = Path.Combine(this._folder, "Faktura - Kopia.rpt");
            Assert.Equal(new[]
            {
                "Area crPageHeader",
                "Section SecNaglowek 480",
                "Area crReportFooter",
                "Section SecWystOdebr 2240",
                "Box Box3 120 1820",
                "Text TxtPodpisWyst 1820 240",
                "Box Box4 150 1850",
                "Text TxtPodpisOdb 1850 300",
            }, File.ReadAllLines(kopia));
            Assert.Equal(Szablon, File.ReadAllText(wzorzec));

            Assert.Null(this.Otworz(kopia));
            Assert.Equal(3.00m, this.Pole<NumericUpDown>("numericUpDownWysokoscNowa").Value);
        }

        [Fact]
        public void ZapiszJakoBezPodpisuOdebralLiczySekcjeBezNiego()
        {
            this.Otworz(this.Plik("Faktura.rpt", Szablon.Replace("Text TxtPodpisOdb 2150 300\n", string.Empty)));

            Assert.Null(this.ZapiszJako("menuItemWysokoscNowa1_0", null));

            // 1.00 cm is 566 twips: Box3's Bottom 686 + Top 120.
            Assert.Contains("Section SecWystOdebr 806", File.ReadAllLines(Path.Combine(this._folder, "Faktura - Kopia.rpt")));
        }

        [Fact]
        public void NieudanyZapisPokazujeKomunikat()
        {
            this.Otworz(this.Plik("Faktura.rpt", Szablon));
            string sciezka = Path.Combine(this._folder, "Brak", "Kopia.rpt");

            string komunikat = this.ZapiszJako("menuItemWysokoscNowa2_0", sciezka);

            Assert.StartsWith("Zapisanie wzorca wydruku nie powiodło się !" + Environment.NewLine, komunikat);
            Assert.False(File.Exists(sciezka));
        }

        [Fact]
        public void ZamknijZamykaOkno()
        {
            this.Pole<Button>("btnZamknij").PerformClick();

            Assert.True(this._form.IsDisposed);
        }
    }
}
