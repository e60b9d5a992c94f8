using System.Collections.Generic;
using System.Windows.Forms;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;

namespace WBSD_UI.Screens
{
    /// <summary>
    /// Base of the screens that edit dispenser settings. A changed setting is written to the
    /// dispenser only by the Save menu item; closing the screen with unsaved changes asks first.
    /// </summary>
    public class SettingsScreen : StandardScreen
    {
        protected List<SettingElement> settingElements = new List<SettingElement>();
        protected ParameterStorage parameterStorage;
        protected MenuItem saveMenuItem;
        private bool allSettingsSaved = true;

        public SettingsScreen()
        {
            parameterStorage = ParameterStorage.GetParameterStorage();
            saveMenuItem = new MenuItem(Language.GetLanguage().GetText("TXT_MENU_SAVE", false));
            saveMenuItem.Click += new System.EventHandler(saveMenuItem_Click);
            Menu = new MainMenu(new MenuItem[] { saveMenuItem });
        }

        protected override IEnumerable<Element> GetElements()
        {
            foreach (Element element in base.GetElements())
            {
                yield return element;
            }
            foreach (SettingElement element in settingElements)
            {
                yield return element;
            }
        }

        public void SetAllSettingsSaved(bool saved)
        {
            allSettingsSaved = saved;
        }

        /// <summary>
        /// Marks the screen unsaved and lets every element of the screen follow the values
        /// that are set but not saved yet.
        /// </summary>
        protected void SettingChanged(SettingElement element)
        {
            allSettingsSaved = false;
            List<Parameter> pending = new List<Parameter>();
            foreach (SettingElement setting in settingElements)
            {
                if (setting.Changed())
                {
                    pending.AddRange(setting.ElementParameters);
                }
            }
            foreach (SettingElement setting in settingElements)
            {
                setting.OnSettingChange(pending);
            }
            foreach (Elements.Navigation.NavigationElement navigation in navigationElements)
            {
                navigation.OnSettingChange(pending);
            }
        }

        /// <summary>
        /// Writes every changed setting. Returns false, after telling the user, when one fails.
        /// </summary>
        protected virtual bool SaveSettings()
        {
            foreach (SettingElement setting in settingElements)
            {
                if (setting.Changed() && !setting.Save())
                {
                    Language language = Language.GetLanguage();
                    string text = setting.GetSaveError();
                    MessageBox.Show(text.Length > 0 ? text : language.GetText("TXT_UI_MESSAGE_38", false),
                                    language.GetText("TXT_UI_MESSAGE_01", false));
                    return false;
                }
            }
            allSettingsSaved = true;
            return true;
        }

        private void saveMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Unsaved changes are only dropped when the user agrees.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!allSettingsSaved && !e.Cancel)
            {
                Language language = Language.GetLanguage();
                e.Cancel = MessageBox.Show(this, language.GetText("TXT_UI_MESSAGE_41", false),
                                           language.GetText("TXT_UI_MESSAGE_01", false),
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button2) == DialogResult.No;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// The parameter of a drink button setting: name and id are given for button 11 and
        /// become those of the screen's drink button (id relative to the button block).
        /// </summary>
        protected Parameter GetButtonParameter(string name, Modules module, int id)
        {
            string buttonName = Utils.GetButtonParameterName(
                "PAR_BTN" + drinkButton.Column + drinkButton.Row, name);
            return new Parameter(buttonName, module,
                Utils.GetButtonParameter(drinkButton.Row, drinkButton.Column, 11000 + id));
        }

        protected void AddActualVolumeUnit(Label label, VolumeUnit unit)
        {
            label.Text += " (" + Language.GetLanguage().GetText(
                unit == VolumeUnit.GALLONS ? "TXT_GALLONS" : "TXT_LITRE", true) + ")";
        }

        protected void AddActualTemperatureUnit(Label label, TemperatureUnit unit)
        {
            label.Text += " (" + Language.GetLanguage().GetText(
                unit == TemperatureUnit.FAHRENHEIT ? "TXT_FAHRENHEIT" : "TXT_DEGREES", true) + ")";
        }
    }
}
