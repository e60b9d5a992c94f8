using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Action;

namespace WBSD_UI.Screens
{
    /// <summary>
    /// Base of the test screens. Their trigger elements switch dispenser outputs; when the screen
    /// closes every trigger element is preset again, which writes its safe value.
    /// </summary>
    public class ActionScreen : StandardScreen
    {
        protected List<TriggerElement> triggerElements = new List<TriggerElement>();

        protected override IEnumerable<Element> GetElements()
        {
            foreach (Element element in base.GetElements())
            {
                yield return element;
            }
            foreach (TriggerElement element in triggerElements)
            {
                yield return element;
            }
        }

        /// <summary>
        /// A push button reports the press and the release: the press switches the element on,
        /// the release switches it off again.
        /// </summary>
        protected void TriggerPushButtonEventHandler(PushButton button, TriggerElement element)
        {
            element.Action();
        }

        /// <summary>
        /// A toggle button switches the element on or off and shows which of the two it did.
        /// </summary>
        protected void TriggerToggleButtonEventHandler(Button button, TriggerElement element)
        {
            element.Action();
            Language language = Language.GetLanguage();
            if (element.State == TriggerState.ACTIVE)
            {
                button.Text = language.GetText("TXT_BUTTON_DEACTIVATE", true);
                button.BackColor = Color.Red;
            }
            else
            {
                button.Text = language.GetText("TXT_BUTTON_ACTIVATE", true);
                button.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// The elements are preset in reverse order, so an output is switched off before the
        /// test mode it depends on.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            for (int i = triggerElements.Count - 1; i >= 0; i--)
            {
                triggerElements[i].Preset();
            }
            base.OnClosed(e);
        }
    }
}
