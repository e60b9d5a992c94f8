/*
 * Presents the dispenser layout, meaning the ingredient and flag parameters of the BIBL, BIBM and
 * BIBR slots plus the unit-wide flags, as a single combo box choice, and writes a chosen layout
 * back as many MCB parameters. Update reads those parameters into a Configuration, maps it to a
 * ConfigRecord through two static dictionaries, stores the record's integer in
 * elementParameters[0] and selects the matching item; when the combo box is still empty, it first
 * fills the item list for the current dispenser type. SetValue stores a user's choice in the same
 * slot. Save maps that record back to a Configuration and writes it field by field. The
 * dictionaries are shared by every instance, built on the first lookup and rebuilt after
 * ConfigurationClear. A firmware version check decides whether MMP layouts are offered in the list
 * and whether most of them are entered in the dictionaries.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;

namespace EVVOVIA.Elements.Setting
{
    /// <summary>
    /// This class implements the UI setting object for the configuration parameters
    /// </summary>
    public class Config : SettingElement
    {
        /// <summary>
        /// The parameter type matters: Update, FillComboBox and ControlSetValue cast the inherited
        /// control field back to ComboBox, so they rely on it being the object passed here. The
        /// label and the dependency parameters are only handed on to the base class, which uses
        /// them for enabling the label and the control.
        /// </summary>
        public Config(Label label, ComboBox control, Parameter[] dependencies) : base(label, control, dependencies)
        {
        }

        /// <summary>
        /// Sets the current value in the element parameter using a given domain item index
        /// </summary>
        public override void SetValue(int index)
        {
            // index is a position in domainItems, and it is the same position the combo box shows,
            // because FillComboBox adds one entry per domain item in the same order. -1 is the
            // ComboBox value for no selection. An empty list means the dispenser type had no
            // layouts. In both cases the held value is left as it was. Example: on a C300, index 2
            // selects the third item, CR_2BIB_NGB_COFFEE_COFFEE_HF.
            if (domainItems.Count != 0 && index != -1)
            {
                // Stores the record as the integer kept in DomainItem.ItemValue, the same form
                // Update writes. GetItemIndex can then find it again, and Save can turn it back
                // into a ConfigRecord when it writes the layout.
                elementParameters[0].Value = domainItems[index].ItemValue;
            }
            // The element is marked as changed even when nothing was stored above. A call with -1
            // or an empty list therefore still counts as a change for the base class.
            parameterChanged = true;

        }

        /// <summary>
        /// Returns the domain item index, given the current value in the element parameter.
        /// </summary>
        public bool GetItemIndex(ref int index)
        {
            // With no domain items there is nothing to match. index is set to 0, and false tells
            // the caller to show the out-of-range text instead of selecting an item.
            if (domainItems.Count == 0)
            {
                index = 0;
                return false;
            }

            // Linear search in list order. The first item whose ItemValue equals the held value
            // wins, and its position is returned through the ref parameter. Example: on a C600, a
            // held CR_2BIB_NGF_CHOCO_COFFEE is found at position 13 when the two MMP items precede
            // it, and at position 11 when they were left out of the list.
            for (int i = 0; i < domainItems.Count; i++)
            {
                if (domainItems[i].ItemValue == elementParameters[0].Value)
                {
                    index = i;
                    return true;
                }
            }

            // No item matched. This happens when the held value is CR_NONE, or a record the
            // dictionaries know but the list does not offer, such as CR_1BIB_NGF_MILK. index falls
            // back to 0 and false is returned, so the caller shows the out-of-range text.
            index = 0;
            return false;

        }
        
        /// <summary>
        /// Writes the configuration parameters.
        /// </summary>
        public override bool Save()
        {
            // Converts the held value back to ConfigRecord and hands it to
            // WriteConfigRecordParameters, which turns it into a Configuration and writes the
            // layout's MCB parameters. This relies on elementParameters[0] already holding a
            // record value from Update or SetValue. The returned flag is the result of the chained
            // parameter writes.
            return WriteConfigRecordParameters(parameterStorage, (ConfigRecord)elementParameters[0].Value);
        }

        /// <summary>
        /// Updates the associated UI control. 
        /// </summary>
        public override void Update()
        {
            // Not supported in the current version of the selected dispenser. don't update anything.
            if (!IsDispenserSupported(Utils.GetDispenserType()))
            {
                // Returning here leaves the combo box, its items and its enabled state exactly as
                // they were. The held value is also not refreshed from storage, so a later Save
                // writes whatever was held before.
                return;
            }

            // Have the domain items and the combo box items been filled?
            if (((ComboBox)control).Items.Count == 0)
            {
                // Fill the domain items
                FillDomainList();

                // Fill the combo box, if the control was created
                FillComboBox();
            }

            // The layout is re-read from the machine parameters on every update. This overwrites
            // any unsaved selection held in elementParameters[0].
            // The record's integer is stored so it can be compared with DomainItem.ItemValue,
            // which is filled from the same casts.
            elementParameters[0].Value = (int)GetConfigRecord(ReadConfigRecordParameters(parameterStorage));

            // Looks up the combo box position of the record just read from storage. The list may
            // have been filled on an earlier call, so this is where a re-read layout reaches the
            // screen each time Update runs.
            int index = 0;
            if (GetItemIndex(ref index))
            {
                // Update may run off the UI thread. In that case the selection is posted to the
                // control's thread with BeginInvoke, which returns without waiting, so the combo
                // box may change after Update has already returned.
                if (control.InvokeRequired)
                {
                    ControlSetValueCb d = new ControlSetValueCb(ControlSetValue);
                    // The index travels in the argument array, and the delegate runs
                    // ControlSetValue with it on the thread that owns the combo box.
                    control.BeginInvoke(d, new object[] { index });
                }
                else
                {
                    // Already on the control's thread, so the selection is set directly and
                    // synchronously before Update goes on to the enabled state.
                    ControlSetValue(index);
                }
            }
            else
            {
                // The stored layout matches no offered item, so the combo box shows a localized
                // out-of-range text instead of a selection. The held value still keeps the record
                // read from storage, so a Save at this point writes that record's configuration
                // back.
                string text = Language.GetLanguage().GetText("TXT_OUT_OF_RANGE");
                if (control.InvokeRequired)
                {
                    // Same marshalling rule as for the selection: the text change is posted to the
                    // UI thread through the ControlSetTextCb delegate declared below.
                    ControlSetTextCb d = new ControlSetTextCb(ControlSetText);
                    control.BeginInvoke(d, new object[] { text });
                }
                else
                {
                    ControlSetText(text);
                }
            }

            // The enabled state is computed once and applied to both the label and the combo box,
            // so after one Update both show the same state.
            bool isEnabled = IsEnabled();
            if (control.InvokeRequired)
            {
                // The decision to post is based on the combo box's InvokeRequired alone. The
                // label's update below goes through the label's own BeginInvoke, but no separate
                // InvokeRequired test is made for the label.
                ControlEnableCb d = new ControlEnableCb(ControlEnable);
                control.BeginInvoke(d, new object[] { isEnabled });

                // Posted to the label, so the label's own message queue runs LabelEnable with the
                // same isEnabled value given to the combo box.
                LabelEnableCb d1 = new LabelEnableCb(LabelEnable);
                label.BeginInvoke(d1, new object[] { isEnabled });
            }
            else
            {
                // Direct path: the label and then the combo box are enabled or disabled
                // synchronously on the current thread.
                LabelEnable(isEnabled);
                ControlEnable(isEnabled);
            }
        }

        /// <summary>
        /// Sets the value to the control.
        /// </summary>
        private void ControlSetValue(int value)
        {
            ((ComboBox)control).SelectedIndex = value;
        }

        
        /// <summary>
        /// Delegate matching ControlSetText. Update uses it to post the out-of-range text through
        /// BeginInvoke when it is called off the UI thread.
        /// </summary>
        private delegate void ControlSetTextCb(string value);

        /// <summary>
        /// Sets the combo box's text. It is reached only from Update's out-of-range branch,
        /// directly or through the delegate above.
        /// </summary>
        private void ControlSetText(string text)
        {
            control.Text = text;
        }


        /// <summary>
        /// Fills the domain items.
        /// </summary>
        private void FillDomainList()
        {          
            // The firmware check runs once per fill and gates each MMP item below. With MMP
            // layouts left out, the C100 list has 21 items instead of 23, the C600 list has 29
            // instead of 32, and every item after a skipped one moves up a position.
            bool mmpLayoutsUnsupported = VerifyFirmwareCapabilities();

            // The list depends on the dispenser type read at fill time. Any type other than C160,
            // C100, C300 and C600 matches no case and leaves domainItems empty. GetItemIndex then
            // returns false, and the combo box only ever shows the out-of-range text.
            switch (Utils.GetDispenserType())
            { 
                // C160 offers 22 single-slot layouts. Each DomainItem pairs the record's integer,
                // which GetItemIndex compares against the held value, with the language key that
                // FillComboBox turns into visible text. The order of these calls is the combo box
                // order.
                case DispenserType.C160:
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_COFFEE, "TXT_P1BIB_NGB_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_DECAF, "TXT_P1BIB_NGB_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_COFFEE_FOAMINO, "TXT_P1BIB_NGB_COFFEE_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_DECAF_FOAMINO, "TXT_P1BIB_NGB_DECAF_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_COFFEE_FOAMINO_ICED, "TXT_P1BIB_NGB_COFFEE_FOAMINO_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_DECAF_FOAMINO_ICED, "TXT_P1BIB_NGB_DECAF_FOAMINO_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_COFFEE_ICED, "TXT_P1BIB_NGB_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_DECAF_ICED, "TXT_P1BIB_NGB_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_TEA, "TXT_P1BIB_NGB_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGB_TEA_ICED, "TXT_P1BIB_NGB_TEA_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_COFFEE, "TXT_P1BIB_NGF_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_DECAF, "TXT_P1BIB_NGF_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_COFFEE_FOAMINO, "TXT_P1BIB_NGF_COFFEE_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_DECAF_FOAMINO, "TXT_P1BIB_NGF_DECAF_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_COFFEE_FOAMINO_ICED, "TXT_P1BIB_NGF_COFFEE_FOAMINO_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_DECAF_FOAMINO_ICED, "TXT_P1BIB_NGF_DECAF_FOAMINO_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_COFFEE_ICED, "TXT_P1BIB_NGF_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_DECAF_ICED, "TXT_P1BIB_NGF_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_TEA, "TXT_P1BIB_NGF_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_TEA_ICED, "TXT_P1BIB_NGF_TEA_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_CHOC, "TXT_P1BIB_NGF_CHOC"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_P1BIB_NGF_CHOC_ICED, "TXT_P1BIB_NGF_CHOC_ICED"));
                    break;

                case DispenserType.C100:
                    // The C100 list starts with the same six kinds of layout as C160, in the same
                    // order, but with the C100 records. These differ from the C160 ones only in
                    // the dispenser type stored in their dictionary keys.
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_COFFEE, "TXT_1BIB_NGB_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_DECAF, "TXT_1BIB_NGB_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_COFFEE_FOAMINO, "TXT_1BIB_NGB_COFFEE_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_DECAF_FOAMINO, "TXT_1BIB_NGB_DECAF_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_COFFEE_FOAMINO_ICED, "TXT_1BIB_NGB_COFFEE_FOAMINO_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_DECAF_FOAMINO_ICED, "TXT_1BIB_NGB_DECAF_FOAMINO_ICED"));
                    
                    // 1XLP MMP: Add MMP configuration only when the firmware supports it
                    if (!mmpLayoutsUnsupported)
                    { 
                        // Inserted between the foamino items and the iced items, so whether it is
                        // present changes the position of every item after it.
                        domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_COFFEE_MMP, "TXT_1BIB_NGB_COFFEE_MMP"));
                    }
                    
                    // From here on, positions depend on the gate above. CR_1BIB_NGB_COFFEE_ICED is
                    // item 7 when MMP layouts are allowed and item 6 when they are not.
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_COFFEE_ICED, "TXT_1BIB_NGB_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_DECAF_ICED, "TXT_1BIB_NGB_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_TEA, "TXT_1BIB_NGB_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGB_TEA_ICED, "TXT_1BIB_NGB_TEA_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_COFFEE, "TXT_1BIB_NGF_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_DECAF, "TXT_1BIB_NGF_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_COFFEE_FOAMINO, "TXT_1BIB_NGF_COFFEE_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_DECAF_FOAMINO, "TXT_1BIB_NGF_DECAF_FOAMINO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_COFFEE_FOAMINO_ICED, "TXT_1BIB_NGF_COFFEE_FOAMINO_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_DECAF_FOAMINO_ICED, "TXT_1BIB_NGF_DECAF_FOAMINO_ICED"));

                    // 1XLP MMP: Add MMP configuration only when the firmware supports it
                    if (!mmpLayoutsUnsupported)
                    {
                        // The second C100 MMP item, gated the same way. Its presence shifts the
                        // five items that follow by one position.
                        domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_COFFEE_MMP, "TXT_1BIB_NGF_COFFEE_MMP"));
                    }
                    
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_COFFEE_ICED, "TXT_1BIB_NGF_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_DECAF_ICED, "TXT_1BIB_NGF_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_TEA, "TXT_1BIB_NGF_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_TEA_ICED, "TXT_1BIB_NGF_TEA_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_1BIB_NGF_CHOC, "TXT_1BIB_NGF_CHOC"));
                    break;

                // C300 offers 16 two-slot layouts. The _SO and _HF records here are the ones whose
                // dictionary keys have SwitchOver ENABLE or HighFlow ENABLED, and on saving they
                // take the switch-over/high-flow outlet branch in WriteConfigRecordParameters.
                case DispenserType.C300:
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE, "TXT_2BIB_NGB_COFFEE_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_SO, "TXT_2BIB_NGB_COFFEE_COFFEE_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_HF, "TXT_2BIB_NGB_COFFEE_COFFEE_HF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_DECAF_COFFEE, "TXT_2BIB_NGB_DECAF_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_DECAF_DECAF, "TXT_2BIB_NGB_DECAF_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_SO, "TXT_2BIB_NGB_DECAF_DECAF_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_HF, "TXT_2BIB_NGB_DECAF_DECAF_HF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_TEA_COFFEE, "TXT_2BIB_NGB_TEA_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_TEA_DECAF, "TXT_2BIB_NGB_TEA_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_TEA_TEA, "TXT_2BIB_NGB_TEA_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_TEA_TEA_SO, "TXT_2BIB_NGB_TEA_TEA_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_ICED, "TXT_2BIB_NGB_COFFEE_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_DECAF_COFFEE_ICED, "TXT_2BIB_NGB_DECAF_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_ICED, "TXT_2BIB_NGB_DECAF_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_TEA_COFFEE_ICED, "TXT_2BIB_NGB_TEA_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGB_TEA_DECAF_ICED, "TXT_2BIB_NGB_TEA_DECAF_ICED"));
                    break;

                // C600 offers the longest list: 29 layouts, plus three MMP layouts when the
                // firmware check allows them.
                case DispenserType.C600:
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE, "TXT_2BIB_NGF_COFFEE_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_SO, "TXT_2BIB_NGF_COFFEE_COFFEE_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_HF, "TXT_2BIB_NGF_COFFEE_COFFEE_HF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_DECAF, "TXT_2BIB_NGF_COFFEE_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_COFFEE, "TXT_2BIB_NGF_DECAF_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_DECAF, "TXT_2BIB_NGF_DECAF_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_SO, "TXT_2BIB_NGF_DECAF_DECAF_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_HF, "TXT_2BIB_NGF_DECAF_DECAF_HF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_MILK_COFFEE, "TXT_2BIB_NGF_MILK_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_MILK_DECAF, "TXT_2BIB_NGF_MILK_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_MILK_TEA, "TXT_2BIB_NGF_MILK_TEA"));

                    // 1XLP MMP: Add MMP configuration only when the firmware supports it
                    if (!mmpLayoutsUnsupported)
                    {
                        // Two MMP layouts inserted after the milk items, so the chocolate, tea and
                        // iced items after them shift by two positions when the gate is closed.
                        domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_MMP, "TXT_2BIB_NGF_MMP_COFFEE"));
                        domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_MMP, "TXT_2BIB_NGF_MMP_DECAF"));
                    }
                    
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_CHOCO_COFFEE, "TXT_2BIB_NGF_CHOCO_COFFEE"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_CHOCO_DECAF, "TXT_2BIB_NGF_CHOCO_DECAF"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_TEA, "TXT_2BIB_NGF_COFFEE_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_TEA, "TXT_2BIB_NGF_DECAF_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_TEA_TEA, "TXT_2BIB_NGF_TEA_TEA"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_TEA_TEA_SO, "TXT_2BIB_NGF_TEA_TEA_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_ICED, "TXT_2BIB_NGF_COFFEE_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_ICED_SO, "TXT_2BIB_NGF_COFFEE_COFFEE_ICED_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_DECAF_ICED, "TXT_2BIB_NGF_COFFEE_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_COFFEE_ICED, "TXT_2BIB_NGF_DECAF_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_ICED, "TXT_2BIB_NGF_DECAF_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_ICED_SO, "TXT_2BIB_NGF_DECAF_DECAF_ICED_SO"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_MILK_COFFEE_ICED, "TXT_2BIB_NGF_MILK_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_MILK_DECAF_ICED, "TXT_2BIB_NGF_MILK_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_CHOCO_COFFEE_ICED, "TXT_2BIB_NGF_CHOCO_COFFEE_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_CHOCO_DECAF_ICED, "TXT_2BIB_NGF_CHOCO_DECAF_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_TEA_ICED, "TXT_2BIB_NGF_COFFEE_TEA_ICED"));
                    domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_DECAF_TEA_ICED, "TXT_2BIB_NGF_DECAF_TEA_ICED"));

                    // 1XLP MMP: Add MMP Coffee SO configuration only when the firmware supports it
                    if (!mmpLayoutsUnsupported)
                    {
                        // The last C600 item, so adding or leaving it out moves no other item. Its
                        // dictionary entry in InitializeDictionaries is added whatever the
                        // firmware check returns.
                        domainItems.Add(new DomainItem((int)ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_MMP_SO, "TXT_2BIB_NGF_MMP_COFFEE_COFFEE_SO"));
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the combobox
        /// </summary>
        private void FillComboBox()
        {
            // Each domain item becomes one combo box entry in the same order, so a combo box index
            // and a domainItems index name the same layout. The visible text comes from looking up
            // the item's string form in the current language. BeginUpdate and EndUpdate hold off
            // repainting until the list is complete.
            Language l = Language.GetLanguage();
            ((ComboBox)control).BeginUpdate();
            for (int i = 0; i < domainItems.Count; i++)
            {
                ((ComboBox)control).Items.Add(l.GetText(domainItems[i].ToString()));
            }
            // Update calls this method before it re-reads storage, so this first selection uses
            // whatever value was held beforehand. Update then selects again with the freshly read
            // record.
            int index = 0;
            if (GetItemIndex(ref index))
            {
                ((ComboBox)control).SelectedIndex = index;
            }
            else
            {
                // Same localized out-of-range text that Update shows when the held value matches
                // no item in the list just filled.
                control.Text = l.GetText("TXT_OUT_OF_RANGE");
            }
            ((ComboBox)control).EndUpdate();
        }

        /// <summary>
        /// Converts the parameters in the storage to a configuration.
        /// </summary>
        private static Configuration ReadConfigRecordParameters(ParameterStorage parameterStorage)
        {
            // All reads go to the MCB module of the given storage. The three ingredient parameters
            // are cast to Ingredient as stored, so the key holds exactly the stored number.
            int ingredient1 = parameterStorage.Get(Modules.MCB, "PAR_BIBL_INGREDIENT");
            Ingredient ingredient2 = (Ingredient)parameterStorage.Get(Modules.MCB, "PAR_BIBM_INGREDIENT");
            Ingredient ingredient3 = (Ingredient)parameterStorage.Get(Modules.MCB, "PAR_BIBR_INGREDIENT");

            // Each flag parameter is collapsed to 0 or 1 before the enum cast: 0 stays 0, and any
            // other number becomes 1. Example: PAR_BIBL_FOAM_SYSTEM = 3 gives mad1 = (Mad)1, the
            // same value a stored 1 gives, so the lookup in GetConfigRecord does not depend on
            // which nonzero number was stored.
            Mad mad1 = (Mad)((parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 0) ? 0 : 1);
            Mad mad2 = (Mad)((parameterStorage.Get(Modules.MCB, "PAR_BIBM_FOAM_SYSTEM") == 0) ? 0 : 1);
            Mad mad3 = (Mad)((parameterStorage.Get(Modules.MCB, "PAR_BIBR_FOAM_SYSTEM") == 0) ? 0 : 1);

            // The unit-wide foamino flag is read apart from the three per-slot flags, and both
            // kinds are part of the key. A layout only matches an entry when its unit flag and
            // slot flags together equal that entry's.
            Foamino foamino = (Foamino)((parameterStorage.Get(Modules.MCB, "PAR_FOAMINO_AVAILABLE") == 0) ? 0 : 1);
            Foamino foamino1 = (Foamino)((parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAMINO") == 0) ? 0 : 1);
            Foamino foamino2 = (Foamino)((parameterStorage.Get(Modules.MCB, "PAR_BIBM_FOAMINO") == 0) ? 0 : 1);
            Foamino foamino3 = (Foamino)((parameterStorage.Get(Modules.MCB, "PAR_BIBR_FOAMINO") == 0) ? 0 : 1);

            // Cold follows the same pattern: one unit-wide flag and one flag per slot, each
            // collapsed to 0 or 1.
            Cold cold = (Cold)((parameterStorage.Get(Modules.MCB, "PAR_ICED_AVAILABLE") == 0) ? 0 : 1);
            Cold cold1 = (Cold)((parameterStorage.Get(Modules.MCB, "PAR_BIBL_ENABLED_COLD") == 0) ? 0 : 1);
            Cold cold2 = (Cold)((parameterStorage.Get(Modules.MCB, "PAR_BIBM_ENABLED_COLD") == 0) ? 0 : 1);
            Cold cold3 = (Cold)((parameterStorage.Get(Modules.MCB, "PAR_BIBR_ENABLED_COLD") == 0) ? 0 : 1);

            // MMP presence and switch-over are single unit-wide flags, collapsed to 0 or 1 like
            // the others.
            Mmp mmpUnit = (Mmp)((parameterStorage.Get(Modules.MCB, "PAR_MMP_AVAILABLE") == 0) ? 0 : 1);
            SwitchOver switchOver = (SwitchOver)((parameterStorage.Get(Modules.MCB, "PAR_SO_ENABLED") == 0) ? 0 : 1);
            // High flow is read from PAR_BTN11_HIGH_FLOW alone, while WriteConfigRecordParameters
            // writes the same value to every PAR_BTNxx_HIGH_FLOW parameter it handles. The other
            // high-flow parameters do not affect which record is found.
            HighFlow highFlow = (HighFlow)((parameterStorage.Get(Modules.MCB, "PAR_BTN11_HIGH_FLOW") == 0) ? 0 : 1);

            // Argument order: slot 1 (ingredient, mad, foamino, cold), then slot 2, then slot 3,
            // then foamino unit, cold unit, Mmp, switch-over, high flow and dispenser type.
            // InitializeDictionaries builds its keys in the same order. The dispenser type comes
            // from Utils.GetDispenserType(), so identical parameters on different dispenser types
            // give different keys.
            return new Configuration((Ingredient)ingredient1, mad1, foamino1, cold1, ingredient2, mad2, foamino2, cold2, ingredient3, mad3, foamino3, cold3, foamino, cold, mmpUnit, switchOver, highFlow, Utils.GetDispenserType());
        }

        /// <summary>
        /// Gets the configurtion record from a given configuration
        /// </summary>
        private static ConfigRecord GetConfigRecord(Configuration configuration)
        {
            // The dictionaries are built on the first lookup, and again on the first lookup after
            // ConfigurationClear has replaced configRecords with an empty one.
            if (configRecords.Count == 0)
            {
                InitializeDictionaries();
            }

            ConfigRecord configRecord;
            // The key is matched using Configuration's own equality. A combination that no entry
            // lists falls back to CR_NONE, for example any C160 layout with high flow enabled,
            // since every C160 entry has HighFlow DISABLED.
            if (!configRecords.TryGetValue(configuration, out configRecord))
            {
                // Goes from the CR_NONE record to its configuration and back, which yields CR_NONE
                // because InitializeDictionaries stores that pair in both maps. That pair must
                // stay there: both indexers here throw KeyNotFoundException when the key is
                // absent.
                configRecord = configRecords[configurations[ConfigRecord.CR_NONE]];
            }

            return configRecord;
        }

        /// <summary>
        /// Clears the configuration record dictionary. Needed in the cases of a dispenser type change.
        /// </summary>
        public static void ConfigurationClear()
        {
            // Only configRecords is replaced. Both lookup methods test configRecords.Count, so the
            // next lookup calls InitializeDictionaries again, which re-runs the firmware check and
            // rebuilds the entries. Entries in configurations are overwritten in place by that
            // rebuild rather than cleared.
            configRecords = new Dictionary<Configuration, ConfigRecord>();
        }

        /// <summary>
        /// Gets the configuration values for a give config record.
        /// </summary>
        private static Configuration GetConfiguration(ConfigRecord configRecord)
        {
            // Tests configRecords rather than configurations, so it shares the same rebuild
            // trigger as GetConfigRecord.
            if (configRecords.Count == 0)
            {
                InitializeDictionaries();
            }

            Configuration configuration;
            // A record without an entry yields the CR_NONE configuration: every ingredient NONE,
            // every flag off, dispenser type NONE. WriteConfigRecordParameters then writes those
            // values to storage.
            if (!configurations.TryGetValue(configRecord, out configuration))
            {
                configuration = configurations[ConfigRecord.CR_NONE];
            }

            return configuration;
        }
        
        private static bool WriteConfigRecordParameters(ParameterStorage parameterStorage, ConfigRecord configRecord)
        {
            // This is the single path from a record to storage. The record is turned back into its
            // configuration, and each field then goes to the same MCB parameter that
            // ReadConfigRecordParameters reads it from.
            Configuration configuration = GetConfiguration(configRecord);
            
            // Write the ingredients.
            bool write = parameterStorage.Set(Modules.MCB, "PAR_BIBL_INGREDIENT", (int)configuration.Ingredient1, -1);
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBM_INGREDIENT", (int)configuration.Ingredient2, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBR_INGREDIENT", (int)configuration.Ingredient3, -1);
            }

            // Write the mads.
            if (write)
            {
                // The Mad fields go to the FOAM_SYSTEM parameters, the ones
                // ReadConfigRecordParameters turns back into Mad values.
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM", (int)configuration.Mad1, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBM_FOAM_SYSTEM", (int)configuration.Mad2, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBR_FOAM_SYSTEM", (int)configuration.Mad3, -1);
            }

            // Write the Foaminos
            if (write)
            {
                // The three per-slot foamino flags are written first, then the unit-wide flag from
                // FoaminoUnit.
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBL_FOAMINO", (int)configuration.Foamino1, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBM_FOAMINO", (int)configuration.Foamino2, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBR_FOAMINO", (int)configuration.Foamino3, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_FOAMINO_AVAILABLE", (int)configuration.FoaminoUnit, -1);
            }

            // Write the Colds
            if (write)
            {
                // The cold flags follow the same order: per slot first, then the unit-wide flag
                // from ColdUnit.
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBL_ENABLED_COLD", (int)configuration.Cold1, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBM_ENABLED_COLD", (int)configuration.Cold2, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BIBR_ENABLED_COLD", (int)configuration.Cold3, -1);
            }
            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_ICED_AVAILABLE", (int)configuration.ColdUnit, -1);
            }

            // Write the Mmp
            if (write)
            {
                // MmpUnit also decides, on a C100 layout without switch-over or high flow, whether
                // the BIBM outlet parameters are written at the end.
                write = parameterStorage.Set(Modules.MCB, "PAR_MMP_AVAILABLE", (int)configuration.MmpUnit, -1);
            }

            // Write the Switch-Over
            if (write)
            {
                parameterStorage.Set(Modules.MCB, "PAR_SO_ENABLED", (int)configuration.SwitchOver, -1);
            }

            // Write the High flow
            if (write)
            {
                // One HighFlow value is copied to each PAR_BTNxx_HIGH_FLOW parameter in turn,
                // while ReadConfigRecordParameters later reads only PAR_BTN11_HIGH_FLOW back.
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN11_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN12_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN13_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            // PAR_BTN14_HIGH_FLOW and PAR_BTN24_HIGH_FLOW are written only on a C600. A C600 save
            // therefore writes 14 high-flow parameters, and any other type writes 12.
            if (Utils.GetDispenserType() == DispenserType.C600 && write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN14_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN21_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN22_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN23_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            // The second C600-only high-flow parameter. The chain continues with the BTN3x and
            // BTN4x parameters for every dispenser type.
            if ((Utils.GetDispenserType() == DispenserType.C600) && write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN24_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN31_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN32_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN33_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN41_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN42_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }

            if (write)
            {
                write = parameterStorage.Set(Modules.MCB, "PAR_BTN43_HIGH_FLOW", (int)configuration.HighFlow, -1);
            }
            
            // The outlet parameters are set only after the guarded writes above succeeded. Their
            // own Set results are not assigned to write, so they do not change the returned value.
            if (write)
            {
                //******************************
                //FW ENHANCEMENT FIX 
                //******************************
                if (configuration.SwitchOver.Equals(SwitchOver.ENABLE) || configuration.HighFlow.Equals(HighFlow.ENABLED))
                {
                    /*************C160 Requirement****************/
                    parameterStorage.Set(Modules.MCB, "PAR_BIBL_OUTLETL_ID", (int)FlavourSource.HOPPER, -1);
                    // Any layout with switch-over or high flow takes this branch, whatever its
                    // dispenser type, before the per-type branches are tried. Example:
                    // CR_2BIB_NGB_COFFEE_COFFEE_SO on a C300 gets HOPPER on PAR_BIBR_OUTLETL_ID
                    // here, while plain CR_2BIB_NGB_COFFEE_COFFEE on a C300 gets MMP_COFFEE from
                    // the C300 branch below.
                    parameterStorage.Set(Modules.MCB, "PAR_BIBL_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                    /*********************************************/

                    /*************C300 and C600 Requirement****************/
                    if (Utils.GetDispenserType() == DispenserType.C600)
                    {
                        // In this branch the BIBM outlet pair is written only on a C600.
                        parameterStorage.Set(Modules.MCB, "PAR_BIBM_OUTLETL_ID", (int)FlavourSource.HOPPER, -1);
                        parameterStorage.Set(Modules.MCB, "PAR_BIBM_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                    }
                    // In this branch the BIBR outlets are set to HOPPER and NONE for every
                    // dispenser type, including C160 and C100.
                    parameterStorage.Set(Modules.MCB, "PAR_BIBR_OUTLETL_ID", (int)FlavourSource.HOPPER, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBR_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                    /*********************************************/
                } 
                /*************C100 Requirement****************/
                else if (write && Utils.GetDispenserType() == DispenserType.C100)
                {
                    // A C100 layout without switch-over or high flow writes outlets only when
                    // MmpUnit is YES. It then writes only the BIBM pair, the slot that holds MILK
                    // in the C100 MMP layouts.
                    if (configuration.MmpUnit == Mmp.YES)
                    { 
                        parameterStorage.Set(Modules.MCB, "PAR_BIBM_OUTLETL_ID", (int)FlavourSource.HOPPER, -1);
                        parameterStorage.Set(Modules.MCB, "PAR_BIBM_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                    }
                }
                /*************C300 Requirement****************/
                else if (write && Utils.GetDispenserType() == DispenserType.C300)
                { 
                    // A C300 layout without switch-over or high flow: BIBL gets HOPPER on OUTLETL,
                    // and BIBR gets MMP_COFFEE on OUTLETL. Both OUTLETR parameters get NONE.
                    parameterStorage.Set(Modules.MCB, "PAR_BIBL_OUTLETL_ID", (int)FlavourSource.HOPPER, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBL_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBR_OUTLETL_ID", (int)FlavourSource.MMP_COFFEE, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBR_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                }
                /*************C600 Requirement****************/
                else if (write && Utils.GetDispenserType() == DispenserType.C600)
                {

                    // A C600 layout without switch-over or high flow sets all three slots. Only
                    // the BIBR pair differs from the others, with MMP_COFFEE on OUTLETR instead of
                    // NONE.
                    parameterStorage.Set(Modules.MCB, "PAR_BIBL_OUTLETL_ID", (int)FlavourSource.HOPPER, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBL_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBM_OUTLETL_ID", (int)FlavourSource.HOPPER, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBM_OUTLETR_ID", (int)FlavourSource.NONE, -1);
                    parameterStorage.Set(Modules.MCB, "PAR_BIBR_OUTLETL_ID", (int)FlavourSource.HOPPER, -1); //Setting back to HOPPER
                    parameterStorage.Set(Modules.MCB, "PAR_BIBR_OUTLETR_ID", (int)FlavourSource.MMP_COFFEE, -1);
                }
                /*********************************************/
            }
            // The result reflects the guarded chain only. A C160 layout without switch-over or
            // high flow matches none of the outlet branches, so no outlet parameters are written
            // for it.
            return write;
        }

        /// <summary>
        /// Builds both static maps, record to configuration and configuration to record, pair by
        /// pair. Each key is a Configuration built in the argument order described in
        /// ReadConfigRecordParameters. Assigning by indexer means a rebuild overwrites existing
        /// entries instead of throwing, and a configuration assigned to two records would keep only
        /// the later record in configRecords.
        /// </summary>
        private static void InitializeDictionaries()
        {
            // Evaluated once per build. The gated MMP records are entered only when this check
            // allows them, so their presence in the maps depends on the firmware at build time.
            bool mmpLayoutsUnsupported = VerifyFirmwareCapabilities();

            // Example key for CR_P1BIB_NGB_COFFEE: slot 1 holds COFFEE with all slot-1 flags off,
            // slots 2 and 3 are NONE, all unit flags are off, and the dispenser type is C160.
            // Storage holding exactly these values on a C160 maps back to this record.
            Configuration config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_COFFEE;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_DECAF;

            // The foamino variants set both the slot-1 foamino flag and the unit foamino flag.
            // Stored parameters must have both nonzero to match this entry.
            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_COFFEE_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_COFFEE_FOAMINO;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_DECAF_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_DECAF_FOAMINO;

            // The iced variants set the slot-1 cold flag and the unit cold flag together,
            // alongside the foamino pair where present.
            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_COFFEE_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_COFFEE_FOAMINO_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_DECAF_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_DECAF_FOAMINO_ICED;

            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_COFFEE_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_DECAF_ICED;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_TEA] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_TEA;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGB_TEA_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGB_TEA_ICED;

            // The NGF records differ from the matching NGB records only in slot-1 Mad being YES,
            // so PAR_BIBL_FOAM_SYSTEM alone separates, for example, CR_P1BIB_NGF_COFFEE from
            // CR_P1BIB_NGB_COFFEE.
            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_COFFEE;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_DECAF;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_COFFEE_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_COFFEE_FOAMINO;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_DECAF_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_DECAF_FOAMINO;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_COFFEE_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_COFFEE_FOAMINO_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_DECAF_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_DECAF_FOAMINO_ICED;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_COFFEE_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_DECAF_ICED;

            config = new Configuration(Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_TEA] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_TEA;

            config = new Configuration(Ingredient.TEA, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_TEA_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_TEA_ICED;

            config = new Configuration(Ingredient.CHOCO, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_CHOC] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_CHOC;

            config = new Configuration(Ingredient.CHOCO, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C160);
            configurations[ConfigRecord.CR_P1BIB_NGF_CHOC_ICED] = config;
            configRecords[config] = ConfigRecord.CR_P1BIB_NGF_CHOC_ICED;

            // The C100 entries repeat the C160 keys with only the dispenser type changed. That
            // last key field is what keeps the two sets of records apart.
            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_COFFEE;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_DECAF;

            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_COFFEE_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_COFFEE_FOAMINO;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_DECAF_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_DECAF_FOAMINO;

            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_COFFEE_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_COFFEE_FOAMINO_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_DECAF_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_DECAF_FOAMINO_ICED;

            /*************C100 Requirement****************/
            // MMP Options
            //mmpLayoutsUnsupported parameter will be false when the firmware supports the MMP options
            if (!mmpLayoutsUnsupported)
            {
                // MMP layouts put MILK in slot 2 and set Mmp YES. Their slot-1 foamino flag is YES
                // while the unit foamino flag is NO, so these keys differ from the plain foamino
                // layouts, which have both flags YES.
                config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.YES, Cold.NO, Ingredient.MILK, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.YES, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
                configurations[ConfigRecord.CR_1BIB_NGB_COFFEE_MMP] = config;
                configRecords[config] = ConfigRecord.CR_1BIB_NGB_COFFEE_MMP;

                // CR_1BIB_NGB_DECAF_MMP is mapped here, but FillDomainList offers no such item. A
                // stored layout matching it leaves Update showing the out-of-range text.
                config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.YES, Cold.NO, Ingredient.MILK, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.YES, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
                configurations[ConfigRecord.CR_1BIB_NGB_DECAF_MMP] = config;
                configRecords[config] = ConfigRecord.CR_1BIB_NGB_DECAF_MMP;
            }
            /*********************************************/
            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_COFFEE_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_DECAF_ICED;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_TEA] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_TEA;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGB_TEA_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGB_TEA_ICED;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_COFFEE;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_DECAF;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_COFFEE_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_COFFEE_FOAMINO;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.YES, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_DECAF_FOAMINO] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_DECAF_FOAMINO;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_COFFEE_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_COFFEE_FOAMINO_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.YES, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.YES, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_DECAF_FOAMINO_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_DECAF_FOAMINO_ICED;

            /*************C100 Requirement****************/
            // MMP Options
            //mmpLayoutsUnsupported parameter will be false when the firmware supports the MMP options
            if (!mmpLayoutsUnsupported)
            {
                // The NGF MMP layouts are the NGB ones above with slot-1 Mad set to YES.
                config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.YES, Cold.NO, Ingredient.MILK, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.YES, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
                configurations[ConfigRecord.CR_1BIB_NGF_COFFEE_MMP] = config;
                configRecords[config] = ConfigRecord.CR_1BIB_NGF_COFFEE_MMP;

                config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.YES, Cold.NO, Ingredient.MILK, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.YES, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
                configurations[ConfigRecord.CR_1BIB_NGF_DECAF_MMP] = config;
                configRecords[config] = ConfigRecord.CR_1BIB_NGF_DECAF_MMP;
            }
            /*********************************************/

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_COFFEE_ICED;

            /*************C100 Requirement****************/
            //Break down to Milk with MMP for SW
            config = new Configuration(Ingredient.MILK, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            // A milk-only single-slot layout on C100 with Mad YES. FillDomainList offers no item
            // for it, so reading this layout from storage gives a record that Update can only show
            // as out of range.
            configurations[ConfigRecord.CR_1BIB_NGF_MILK] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_MILK;
            /*********************************************/

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_DECAF_ICED;

            config = new Configuration(Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_TEA] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_TEA;

            config = new Configuration(Ingredient.TEA, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_TEA_ICED] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_TEA_ICED;

            config = new Configuration(Ingredient.CHOCO, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C100);
            configurations[ConfigRecord.CR_1BIB_NGF_CHOC] = config;
            configRecords[config] = ConfigRecord.CR_1BIB_NGF_CHOC;

            // Two-slot C300 layouts use slots 1 and 3, leave slot 2 NONE and keep Mad NO
            // everywhere. The SO and HF entries that follow differ from this key only in
            // SwitchOver or HighFlow.
            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE;

            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_SO;

            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.ENABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_HF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_HF;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_DECAF_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_DECAF_COFFEE;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_DECAF_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_DECAF_DECAF;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_SO;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.ENABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_HF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_HF;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_TEA_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_TEA_COFFEE;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_TEA_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_TEA_DECAF;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_TEA_TEA] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_TEA_TEA;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_TEA_TEA_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_TEA_TEA_SO;

            // Iced two-slot layouts set the cold flag on both used slots and on the unit.
            config = new Configuration(Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_COFFEE_COFFEE_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_DECAF_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_DECAF_COFFEE_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_DECAF_DECAF_ICED;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.NO, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_TEA_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_TEA_COFFEE_ICED;

            config = new Configuration(Ingredient.TEA, Mad.NO, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.NO, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C300);
            configurations[ConfigRecord.CR_2BIB_NGB_TEA_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGB_TEA_DECAF_ICED;

            // The C600 keys follow the C300 pattern, but with Mad YES on slots 1 and 3.
            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_SO;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.ENABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_HF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_HF;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_DECAF;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_COFFEE;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_DECAF;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_SO;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.ENABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_HF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_HF;

            // Milk layouts put MILK in slot 1 with Mad YES while Mmp stays NO, which keeps them
            // apart from the MMP entries.
            config = new Configuration(Ingredient.MILK, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_MILK_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_MILK_COFFEE;

            config = new Configuration(Ingredient.MILK, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_MILK_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_MILK_DECAF;

            config = new Configuration(Ingredient.MILK, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_MILK_TEA] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_MILK_TEA;

            /*************C600 Requirement****************/
            // MMP Options
            //mmpLayoutsUnsupported parameter will be false when the firmware supports the MMP options
            if (!mmpLayoutsUnsupported)
            {
                // C600 MMP layouts leave slot 1 NONE with Mad YES, put MILK in slot 2, and put
                // COFFEE or DECAF in slot 3.
                config = new Configuration(Ingredient.NONE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.MILK, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.YES, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
                configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_MMP] = config;
                configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_MMP;

                config = new Configuration(Ingredient.NONE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.MILK, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.YES, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
                configurations[ConfigRecord.CR_2BIB_NGF_DECAF_MMP] = config;
                configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_MMP;
            }
            /*********************************************/

            config = new Configuration(Ingredient.CHOCO, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_CHOCO_COFFEE] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_CHOCO_COFFEE;

            config = new Configuration(Ingredient.CHOCO, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_CHOCO_DECAF] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_CHOCO_DECAF;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_TEA] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_TEA;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_TEA] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_TEA;

            config = new Configuration(Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_TEA_TEA] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_TEA_TEA;

            config = new Configuration(Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_TEA_TEA_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_TEA_TEA_SO;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_ICED;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_ICED_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_ICED_SO;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_DECAF_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_COFFEE_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_ICED_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_DECAF_ICED_SO;

            config = new Configuration(Ingredient.MILK, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_MILK_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_MILK_COFFEE_ICED;

            config = new Configuration(Ingredient.MILK, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_MILK_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_MILK_DECAF_ICED;

            config = new Configuration(Ingredient.CHOCO, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_CHOCO_COFFEE_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_CHOCO_COFFEE_ICED;

            config = new Configuration(Ingredient.CHOCO, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_CHOCO_DECAF_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_CHOCO_DECAF_ICED;

            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_TEA_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_TEA_ICED;

            config = new Configuration(Ingredient.DECAF, Mad.YES, Foamino.NO, Cold.YES, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.TEA, Mad.YES, Foamino.NO, Cold.YES, Foamino.NO, Cold.YES, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.C600);
            configurations[ConfigRecord.CR_2BIB_NGF_DECAF_TEA_ICED] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_DECAF_TEA_ICED;

            /*************C600 Requirement****************/
            //MMP Options
            config = new Configuration(Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Ingredient.MILK, Mad.NO, Foamino.NO, Cold.NO, Ingredient.COFFEE, Mad.YES, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.YES, SwitchOver.ENABLE, HighFlow.DISABLED, DispenserType.C600);
            // Added whatever the firmware check returns, unlike the other MMP entries.
            // FillDomainList offers this record only when the check allows MMP layouts. Its key
            // has SwitchOver ENABLE, so saving it takes the switch-over/high-flow outlet branch in
            // WriteConfigRecordParameters.
            configurations[ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_MMP_SO] = config;
            configRecords[config] = ConfigRecord.CR_2BIB_NGF_COFFEE_COFFEE_MMP_SO;
            /*********************************************/
            config = new Configuration(Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Ingredient.NONE, Mad.NO, Foamino.NO, Cold.NO, Foamino.NO, Cold.NO, Mmp.NO, SwitchOver.DISABLE, HighFlow.DISABLED, DispenserType.NONE);
            // This all-NONE, all-off entry for dispenser type NONE must exist in both maps, since
            // the fallbacks in GetConfigRecord and GetConfiguration index it directly.
            configurations[ConfigRecord.CR_NONE] = config; 
            configRecords[config] = ConfigRecord.CR_NONE;
        }

        /// <summary>
        /// Checks the firmware major version and date revision. Returns false when the firmware supports the MMP options.
        /// </summary>
        private static bool VerifyFirmwareCapabilities()
        {
            // Being static, this method reads from the storage returned by
            // ParameterStorage.GetParameterStorage() rather than from an element's
            // parameterStorage field.
            ParameterStorage parameterStorage = ParameterStorage.GetParameterStorage();

            int mcbVersion = parameterStorage.Get(Modules.MCB, "PAR_MCB_VERSION");
            // Example: a platform version of 0x560027DB splits into the character 'V' (0x56) and
            // the date revision 10203 (0x0027DB). On a C600 that just meets the 'V' threshold, so
            // the method returns false.
            int platformVersion = parameterStorage.Get(Modules.MCB, "PAR_PLATFORM_VERSION");
            // The dispenser type is read as a plain number here and compared with the DispenserType
            // values cast to int. The rest of the class uses Utils.GetDispenserType() instead.
            int dispenserType = parameterStorage.Get(Modules.MCB, "PAR_DISPENSER_TYPE"); 

            // Determine the major version, from the first 8 bits of the platform version
            char majorVersion = (char)((platformVersion >> 24) & 0xFF);

            // Determine the date revision value from last 24 bits
            int dateRevisionId = (platformVersion & 0xFFFFFF);

            // True means the MMP layouts are left out of the list and out of the gated dictionary
            // entries; false means they are offered.
            bool mmpLayoutsUnsupported;           

            // Check the major version number
            switch (majorVersion)
            {
                // Example: revision 10100 on a C600 gives false, so MMP is offered, but the same
                // revision on a C100 gives true. Every dispenser type other than C600 and C100
                // gets true.
                case 'T':
                    // Date revision should be >= 10045 for C600 and >= 10128 for C100
                    if(dispenserType == (int)DispenserType.C600)
                        mmpLayoutsUnsupported = (dateRevisionId < 10045);
                    else if(dispenserType == (int)DispenserType.C100)
                        mmpLayoutsUnsupported = (dateRevisionId < 10128);
                    else
                        mmpLayoutsUnsupported = true;
                    break;

                // Example: revision 10150 is enough for a C100 but not for a C600. The C600
                // threshold is the higher one here, the reverse of the 'T' case.
                case 'V':
                     // Date revision should be >= 10203 for C600 and >= 10104 for C100
                    if (dispenserType == (int)DispenserType.C600)
                        mmpLayoutsUnsupported = (dateRevisionId < 10203);
                    else if(dispenserType == (int)DispenserType.C100)
                        mmpLayoutsUnsupported = (dateRevisionId < 10104);
                    else
                        mmpLayoutsUnsupported = true;
                    break;

                default:
                    // All other major versions, the MMP options are not supported
                    mmpLayoutsUnsupported = true;
                    break;
            }

            // Called by both FillDomainList and InitializeDictionaries. Each call reads storage
            // afresh, and nothing is cached here.
            return mmpLayoutsUnsupported;
        }

        /// <summary>
        /// Static map shared by every Config instance, from record to configuration. Save uses it
        /// through GetConfiguration.
        /// </summary>
        private static Dictionary<ConfigRecord, Configuration> configurations = new Dictionary<ConfigRecord, Configuration>();
        /// <summary>
        /// The inverse map, from configuration to record, used by Update through GetConfigRecord.
        /// Its Count serves as the already-built test for both maps, which is why
        /// ConfigurationClear only needs to replace this one.
        /// </summary>
        private static Dictionary<Configuration, ConfigRecord> configRecords = new Dictionary<Configuration, ConfigRecord>();
    }
}
