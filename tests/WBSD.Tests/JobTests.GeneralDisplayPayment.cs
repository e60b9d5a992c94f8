using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVVOVIA;
using EVVOVIA.Screens.Custom;
using EVVOVIA.Screens.Generated;
using WBSD_UI;
using WBSD_UI.Screens.Custom;
using WBSD_UI.Screens.Generated;
using Xunit;

namespace WBSD.Tests
{
    /// <summary>
    /// General settings with its administration screens, display options and payment.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void T10_GeneralSettings_ShowsAndSavesSettingsAndOpensItsScreens()
        {
            // Seeded before the screen opens so that it loads these values; 1 shows as TXT_DOUBLE
            // and TXT_ENABLE below.
            app.StandIn.SetParameter(Modules.MCB, "PAR_DOUBLE_DOSING", 1);
            app.StandIn.SetParameter(Modules.MCB, "PAR_OPR_ALLOW_RATIO_ADJ", 1);
            GeneralSettingsScreen general = FromMain<GeneralSettingsScreen>("GENERAL_SETTINGS");
            ComboBox dosing = Beside<ComboBox>(general, "TXT_PAR_DOUBLE_DOSING");
            Assert.Equal(App.Text("TXT_DOUBLE"), App.Ui(() => dosing.Text));
            App.Ui(() => { dosing.SelectedIndex = 0; return 0; });
            Save(general);
            Assert.Equal(0, app.StandIn.GetParameter(Modules.MCB, "PAR_DOUBLE_DOSING"));

            OperatorAccessScreen access = App.Open<OperatorAccessScreen>(App.Control<Button>(general, "TXT_SCR_NAME_7"));
            ComboBox ratio = Beside<ComboBox>(access, "TXT_PAR_OPR_ALLOW_RATIO_ADJ");
            Assert.Equal(App.Text("TXT_ENABLE"), App.Ui(() => ratio.Text));
            App.Ui(() => { ratio.SelectedIndex = 0; return 0; });
            Save(access);
            Assert.Equal(0, app.StandIn.GetParameter(Modules.MCB, "PAR_OPR_ALLOW_RATIO_ADJ"));
            App.Close(access);

            // The profile is stored through the save dialog, read from the dispenser (counters
            // left out), and reads back with a valid header and CRC.
            app.StandIn.SetParameter(Modules.MCB, "PAR_EMPTY_DETECTION_TIMEOUT", 123);
            // Seeded value 123 must turn up among the records read back from the stored file.
            DispenserProfileScreen profile = App.Open<DispenserProfileScreen>(App.Control<Button>(general, "TXT_SCR_NAME_101"));
            // A new GUID in the name gives each run its own file in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), "T10_profile_" + Guid.NewGuid().ToString("N") + ".C300");
            Button store = App.Control<Button>(profile, "TXT_STORE_BTN");
            // Posted rather than run through Ui, since the click shows a modal save dialog that a
            // synchronous call would wait on; the next line polls for that dialog.
            App.Post(delegate { store.PerformClick(); });
            Form dialog = null;
            App.Until(() => (dialog = App.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible))) != null);
            // The mnemonic ampersand is stripped before comparing the button text with "Save".
            Button ok = App.Find<Button>(dialog, b => b.Text.Replace("&", "") == "Save");
            // The exact type check excludes ComboBox subclasses; the file name box is the one
            // level with the Save button.
            ComboBox name = App.Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.Top == ok.Top);
            App.Ui(() => { name.Text = file; ok.PerformClick(); return 0; });
            Assert.Equal(Language.GetLanguage().GetText("TXT_UI_MESSAGE_24"), App.MessageBox());
            List<Parameter> records = new List<Parameter>();
            // Records are read until ReadParameter returns false, and the reader is disposed
            // before the file is deleted.
            using (DispenserProfile read = new DispenserProfile(file, true))
            {
                Parameter p;
                while (read.ReadParameter(out p))
                {
                    records.Add(p);
                }
            }
            // Deleted before the asserts so that a failing assert does not leave the file behind.
            File.Delete(file);
            Assert.Contains(records, p => p.Module == Modules.MCB && p.Name == "PAR_EMPTY_DETECTION_TIMEOUT" && p.Value == 123);
            Assert.DoesNotContain(records, p => p.Name == "PAR_TOTAL_DRINK_COUNTER");
            App.Close(profile);

            DispenserSoftwareScreen software = App.Open<DispenserSoftwareScreen>(App.Control<Button>(general, "TXT_SCR_NAME_102"));
            Assert.NotNull(App.Find<Label>(software, l => l.Text == "B2.03.05 INT_STD"));
            App.Close(software);

            SelectiveParamsUpdateScreen selective = App.Open<SelectiveParamsUpdateScreen>(App.Control<Button>(general, "TXT_SCR_NAME_111"));
            ListView list = App.Find<ListView>(selective, l => true);
            // Each row becomes "column 1=column 2", e.g. the double dosing text, "=", then the
            // single text after the save of 0 above.
            string[] rows = App.Ui(() => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "=" + i.SubItems[2].Text).ToArray());
            Assert.Contains(App.Text("TXT_PAR_DOUBLE_DOSING") + "=" + App.Text("TXT_SINGLE"), rows);
            App.Close(selective);

            App.Close(App.Open<AuditTemplateScreen>(App.Control<Button>(general, "TXT_SCR_NAME_113")));
            App.Close(general);
        }

        [Fact]
        public void T11_DisplayOptions_ShowsSettingsAndSavesThePhoneNumber()
        {
            app.StandIn.SetParameter(Modules.MCB, "PAR_SHOW_TIME", 1);
            app.StandIn.SetParameter(Modules.MCB, "PAR_SHOW_PHONENR_OPERATOR", 1);
            // The phone number is spread over two parameters of BCD digits.
            app.StandIn.SetParameter(Modules.MCB, "PAR_PHONENR_OPERATOR1", 0x06123456);
            app.StandIn.SetParameter(Modules.MCB, "PAR_PHONENR_OPERATOR2", 0x78FFFFFF);
            DisplayOptionsScreen display = FromMain<DisplayOptionsScreen>("DISPLAY_OPTIONS");
            Assert.Equal(App.Text("TXT_ENABLE"), App.Ui(() => Beside<ComboBox>(display, "TXT_PAR_SHOW_TIME").Text));
            TextBox phone = Beside<TextBox>(display, "TXT_PAR_PHONENR_OPERATOR");
            // 0x06123456 gives the digits 06123456, and 0x78FFFFFF gives 78 followed by blanks,
            // which join to "0612345678".
            Assert.Equal("0612345678", App.Ui(() => phone.Text));
            Assert.True(App.Ui(() => phone.Enabled));

            // Eight BCD digits a parameter, a blank is nibble F.
            App.Ui(() => { phone.Text = "0201234567"; return 0; });
            Save(display);
            // Trace of "0201234567": the first eight digits 02012345 fill OPERATOR1, and the
            // remaining "67" is padded with F nibbles to 0x67FFFFFF.
            Assert.Equal(0x02012345, app.StandIn.GetParameter(Modules.MCB, "PAR_PHONENR_OPERATOR1"));
            Assert.Equal(0x67FFFFFF, app.StandIn.GetParameter(Modules.MCB, "PAR_PHONENR_OPERATOR2"));
            App.Close(display);
        }

        [Fact]
        public void T12_Payment_FollowsTheSystemTypeAndOpensTheScreensOfEachSystem()
        {
            app.StandIn.SetParameter(Modules.PIB, "PAR_BTN11_DRINK_PRICE_HOT_SMALL", 125);
            app.StandIn.SetParameter(Modules.PIB, "PAR_BTN11_PRICELINE_HOT_SMALL", 3);
            PaymentScreen payment = FromMain<PaymentScreen>("PAYMENT_SETTINGS");
            Assert.Equal(App.Text("TXT_PIB_CA"), App.Ui(() => Beside<ComboBox>(payment, "TXT_PAR_PAYMENT_SYSTEM_TYPE").Text));
            // Order is coin acceptor, coin changer, card, waiter; with the seeded type, only the
            // coin acceptor button is enabled.
            Assert.Equal(new[] { true, false, false, false }, PaymentButtons(payment));

            UibButtonScreen picker = App.Open<UibButtonScreen>(App.Control<Button>(payment, "TXT_SCR_NAME_10"));
            CoinAcceptorScreen acceptor = Pick<CoinAcceptorScreen>(1, 1);
            NumericUpDown price = Beside<NumericUpDown>(acceptor, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL");
            Assert.Equal("125", App.Ui(() => price.Text));
            // Set through Value rather than Text, and saved as 150 to the PIB.
            App.Ui(() => { price.Value = 150; return 0; });
            Save(acceptor);
            Assert.Equal(150, app.StandIn.GetParameter(Modules.PIB, "PAR_BTN11_DRINK_PRICE_HOT_SMALL"));
            App.Close(App.Open<CAAuditScreen>(App.Control<Button>(acceptor, "TXT_SCR_NAME_11")));
            App.Close(App.Open<CACollectCashboxScreen>(App.Control<Button>(acceptor, "TXT_SCR_NAME_12")));
            App.Close(acceptor);
            App.Close(picker);

            // Types count from 1 in the PaymentButtons order: 2 enables the coin changer button
            // (13), 3 the card button (18), and 4 the waiter button (20).
            SetPaymentType(payment, 2);
            picker = App.Open<UibButtonScreen>(App.Control<Button>(payment, "TXT_SCR_NAME_13"));
            CoinChangerScreen changer = Pick<CoinChangerScreen>(1, 1);
            App.Close(App.Open<CCAuditScreen>(App.Control<Button>(changer, "TXT_SCR_NAME_14")));
            App.Close(App.Open<CCManualCoinsScreen>(App.Control<Button>(changer, "TXT_SCR_NAME_15")));
            App.Close(App.Open<CCDispenseCoinsScreen>(App.Control<Button>(changer, "TXT_SCR_NAME_16")));
            App.Close(App.Open<CCCollectCashboxScreen>(App.Control<Button>(changer, "TXT_SCR_NAME_17")));
            App.Close(changer);
            App.Close(picker);

            SetPaymentType(payment, 3);
            picker = App.Open<UibButtonScreen>(App.Control<Button>(payment, "TXT_SCR_NAME_18"));
            CardSystemScreen card = Pick<CardSystemScreen>(1, 1);
            App.Close(App.Open<CSAuditScreen>(App.Control<Button>(card, "TXT_SCR_NAME_19")));
            App.Close(card);
            App.Close(picker);

            SetPaymentType(payment, 4);
            picker = App.Open<UibButtonScreen>(App.Control<Button>(payment, "TXT_SCR_NAME_20"));
            WaiterSystemScreen waiter = Pick<WaiterSystemScreen>(1, 1);
            Assert.Equal("3", App.Ui(() => Beside<NumericUpDown>(waiter, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL").Text));
            App.Close(waiter);
            App.Close(picker);

            // Type 1 gives the same enabled buttons that the test started with.
            SetPaymentType(payment, 1);
            App.Close(payment);
        }

        /// <summary>
        /// The control in the row of the label with the given text.
        /// </summary>
        private static T Beside<T>(Form screen, string key) where T : Control
        {
            Label label = App.Control<Label>(screen, key);
            // The first control of type T whose Top equals the label's is taken, so each row is
            // expected to hold one control of that type.
            return App.Find<T>(screen, c => c.Top == label.Top);
        }

        /// <summary>
        /// Picks a payment system type on the payment screen and saves it; then only the button of
        /// that system is enabled (a status refresh that read the old type may show it for a moment).
        /// </summary>
        private void SetPaymentType(PaymentScreen payment, int type)
        {
            ComboBox combo = Beside<ComboBox>(payment, "TXT_PAR_PAYMENT_SYSTEM_TYPE");
            // The combo is zero-based: type 3 selects index 2.
            App.Ui(() => { combo.SelectedIndex = type - 1; return 0; });
            Save(payment);
            Assert.Equal(type, app.StandIn.GetParameter(Modules.PIB, "PAR_PAYMENT_SYSTEM_TYPE"));
            // Polled rather than asserted once; for type 3 it waits for false, false, true, false.
            App.Until(() => PaymentButtons(payment).SequenceEqual(new[] { 1, 2, 3, 4 }.Select(t => t == type)));
        }

        /// <summary>
        /// Which of the coin acceptor, coin changer, card and waiter system buttons are enabled.
        /// </summary>
        private static bool[] PaymentButtons(PaymentScreen payment)
        {
            // Each Enabled is read on the UI thread, in the same order as the types 1 to 4.
            return new[] { 10, 13, 18, 20 }.Select(n => App.Control<Button>(payment, "TXT_SCR_NAME_" + n))
                                          .Select(b => App.Ui(() => b.Enabled)).ToArray();
        }
    }
}
