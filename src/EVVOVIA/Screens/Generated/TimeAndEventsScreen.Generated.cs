/*
 * Builds a settings form for a date, a time of day, the 12/24-hour time format and a
 * daylight-saving rule (an enable flag, then start and stop month, week of month, weekday and
 * time), plus two buttons that open further screens. The constructor only creates and places the
 * WinForms controls. PlatformInit must then be called to wrap each control in a setting element
 * bound to MCB parameters, fill the combo boxes, set translated texts and attach change handlers.
 * After that, each user edit flows from a control event into the element's SetValue and then to
 * SettingChanged. The platformInitialized flag is shared by PlatformInit, the resize handler and
 * OnClosed: it makes repeat PlatformInit calls return at once, keeps layout off until setup is
 * done, and is cleared when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using EVVOVIA;
using EVVOVIA.Elements;
using EVVOVIA.Elements.Setting;
using WBSD_UI.Elements.Navigation;
using EVVOVIA.Screens.Custom;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;
using WBSD_UI.Screens;
using WBSD_UI.Screens.Generated;

// This code is automatically generated
// Do not change anything here!!

namespace EVVOVIA.Screens.Generated
{
    /// <summary>
    /// Uses inherited members it does not declare: settingElements, navigationElements,
    /// FillComboBox, SettingChanged, ResizeElement, AdjustScreenSize, InitScreenSize and prevSize.
    /// This class only wires this screen's own controls into them.
    /// </summary>
    public class TimeAndEventsScreen : SettingsScreen
    {
        /// <summary>
        /// Only creates and positions the controls. Clearing platformInitialized here means the
        /// first PlatformInit call does the full setup, and until then the resize handler ignores
        /// size changes.
        /// </summary>
        public TimeAndEventsScreen():base()
        {
            InitializeComponent();

            platformInitialized = false;
        }

        /// <summary>
        /// Returns true on every path; a second call while the flag is set does nothing. Each block
        /// follows the same order: create the element around its label and input control, set its
        /// allowed range, name the parameters it reads and writes, register it with
        /// settingElements, list the dispenser types it applies to, and for date and time elements
        /// call Update. Combo-box elements get their Update later, after FillComboBox has been
        /// given their items.
        /// </summary>
        public override bool PlatformInit()
        {
            if (platformInitialized)
                return true;

            // Sits behind the flag check, so the base setup also runs only once per initialization
            // cycle.
            base.PlatformInit();

            //=====================================================================
            date0 = new Date(
                label0,
                dateTimePicker0
                
            );

            // The lower and upper bounds are given as {year, month, day}. This is the same order
            // as the three ListenTo parameters below and the same range as dateTimePicker0's
            // MinDate and MaxDate in InitializeComponent.
            date0.SetDomain(
                new int[]{2009,1,1},
                new int[]{2049,12,31}
            );

            // The date is spread over three parameters. dateTimePicker0_Changed hands SetValue an
            // array in this same year, month, day order, so the two must stay aligned.
            date0.ListenTo(
                new Parameter( "PAR_YEAR", Modules.MCB, 201204 ),
                new Parameter( "PAR_MONTH", Modules.MCB, 201203 ),
                new Parameter( "PAR_DAY", Modules.MCB, 201202 )
                );

            // Registering in settingElements is what exposes the element to the inherited screen
            // logic; an element left out here is still built and updated but is not in that list.
            settingElements.Add( date0 );

            // Every setting element on this screen gets the same five dispenser types, C100, C160,
            // C300, C600 and C700; the navigation elements get none.
            date0.AddDispenserType( DispenserType.C100 );
            
            date0.AddDispenserType( DispenserType.C160 );
            
            date0.AddDispenserType( DispenserType.C300 );
            
            date0.AddDispenserType( DispenserType.C600 );
            
            date0.AddDispenserType( DispenserType.C700 );
            

            // Update runs before the ValueChanged handler is attached further down, so any picker
            // change it makes cannot reach dateTimePicker0_Changed or SettingChanged.
            date0.Update();
            //=====================================================================

            //=====================================================================
            time1 = new Time(
                label1,
                dateTimePicker1
                
            );

            // Bounds are {hour, minute}, 00:00 to 23:59. Hour comes first, the same order used by
            // ListenTo below and by dateTimePicker1_Changed.
            time1.SetDomain(
                new int[]{0,0},
                new int[]{23,59}
            );

            // Hour and minute are separate parameters; the element keeps them as one two-value
            // array.
            time1.ListenTo(
                new Parameter( "PAR_HOUR", Modules.MCB, 201200 ),
                new Parameter( "PAR_MINUTE", Modules.MCB, 201201 )
                );

            settingElements.Add( time1 );

            time1.AddDispenserType( DispenserType.C100 );
            
            time1.AddDispenserType( DispenserType.C160 );
            
            time1.AddDispenserType( DispenserType.C300 );
            
            time1.AddDispenserType( DispenserType.C600 );
            
            time1.AddDispenserType( DispenserType.C700 );
            

            time1.Update();
            //=====================================================================

            //=====================================================================
            domainList2 = new DomainList(
                label2,
                comboBox2
                
            );

            // SetDomain takes the lowest and highest allowed value; here 1 and 2 match the two
            // DomainItem numbers that follow.
            domainList2.SetDomain( 1, 2 );

            // The items have to be in place before FillComboBox is given this element further
            // down, since that call receives comboBox2 together with this element.
            domainList2.AddDomainItem( new DomainItem( 1, "TXT_12H"  ) );
            
            domainList2.AddDomainItem( new DomainItem( 2, "TXT_24H"  ) );
            

            domainList2.ListenTo(
                new Parameter( "PAR_TIME_FORMAT", Modules.MCB, 2000 )
                );

            // Unlike date0 and time1, Update is not called at this point; it runs after
            // FillComboBox in the event section.
            settingElements.Add( domainList2 );

            domainList2.AddDispenserType( DispenserType.C100 );
            
            domainList2.AddDispenserType( DispenserType.C160 );
            
            domainList2.AddDispenserType( DispenserType.C300 );
            
            domainList2.AddDispenserType( DispenserType.C600 );
            
            domainList2.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            navigation3 = new NavigationElement(
                button3
            );

            // Navigation elements go to navigationElements, not settingElements, and get no
            // parameters, domain or dispenser types. The button's click is handled separately by
            // button3_Click.
            navigationElements.Add( navigation3 );

            navigation3.Update();
            //=====================================================================

            //=====================================================================
            navigation4 = new NavigationElement(
                button4
            );

            // button4's click is handled separately by button4_Click.
            navigationElements.Add( navigation4 );

            navigation4.Update();
            //=====================================================================

            //=====================================================================
            domainList5 = new DomainList(
                label5,
                comboBox5
                
            );

            // 0 and 1 match the disable and enable items. Every later daylight-saving element
            // refers to this same parameter address, 2100, in its constructor.
            domainList5.SetDomain( 0, 1 );

            domainList5.AddDomainItem( new DomainItem( 0, "TXT_DISABLE"  ) );
            
            domainList5.AddDomainItem( new DomainItem( 1, "TXT_ENABLE"  ) );
            

            domainList5.ListenTo(
                new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100 )
                );

            settingElements.Add( domainList5 );

            domainList5.AddDispenserType( DispenserType.C100 );
            
            domainList5.AddDispenserType( DispenserType.C160 );
            
            domainList5.AddDispenserType( DispenserType.C300 );
            
            domainList5.AddDispenserType( DispenserType.C600 );
            
            domainList5.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            domainList6 = new DomainList(
                label6,
                comboBox6
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            // The constructor above passes an extra Parameter: the PAR_UI_DST_ENABLE address 2100
            // that domainList5 edits, with a fourth argument of 1. Every later daylight-saving
            // element, start and stop alike, receives this same extra argument.
            domainList6.SetDomain( 0, 11 );

            // Month items are numbered 1 for January through 12 for December.
            domainList6.AddDomainItem( new DomainItem( 1, "TXT_JANUARY"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 2, "TXT_FEBRUARY"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 3, "TXT_MARCH"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 4, "TXT_APRIL"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 5, "TXT_MAY"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 6, "TXT_JUNE"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 7, "TXT_JULY"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 8, "TXT_AUGUST"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 9, "TXT_SEPTEMBER"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 10, "TXT_OCTOBER"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 11, "TXT_NOVEMBER"  ) );
            
            domainList6.AddDomainItem( new DomainItem( 12, "TXT_DECEMBER"  ) );
            

            domainList6.ListenTo(
                new Parameter( "PAR_UI_DST_START_MONTH", Modules.MCB, 2110 )
                );

            settingElements.Add( domainList6 );

            domainList6.AddDispenserType( DispenserType.C100 );
            
            domainList6.AddDispenserType( DispenserType.C160 );
            
            domainList6.AddDispenserType( DispenserType.C300 );
            
            domainList6.AddDispenserType( DispenserType.C600 );
            
            domainList6.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            domainList7 = new DomainList(
                label7,
                comboBox7
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            domainList7.SetDomain( 0, 1 );

            // Week-of-month items are numbered 1 to 6, with the sixth being the last week.
            domainList7.AddDomainItem( new DomainItem( 1, "TXT_MONTHWEEK_FIRST"  ) );
            
            domainList7.AddDomainItem( new DomainItem( 2, "TXT_MONTHWEEK_SECOND"  ) );
            
            domainList7.AddDomainItem( new DomainItem( 3, "TXT_MONTHWEEK_THIRD"  ) );
            
            domainList7.AddDomainItem( new DomainItem( 4, "TXT_MONTHWEEK_FOURTH"  ) );
            
            domainList7.AddDomainItem( new DomainItem( 5, "TXT_MONTHWEEK_FIFTH"  ) );
            
            domainList7.AddDomainItem( new DomainItem( 6, "TXT_MONTHWEEK_LAST"  ) );
            

            domainList7.ListenTo(
                new Parameter( "PAR_UI_DST_START_MONTHWEEK", Modules.MCB, 2113 )
                );

            settingElements.Add( domainList7 );

            domainList7.AddDispenserType( DispenserType.C100 );
            
            domainList7.AddDispenserType( DispenserType.C160 );
            
            domainList7.AddDispenserType( DispenserType.C300 );
            
            domainList7.AddDispenserType( DispenserType.C600 );
            
            domainList7.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            domainList8 = new DomainList(
                label8,
                comboBox8
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            domainList8.SetDomain( 0, 6 );

            // Weekday items run from 0 for Sunday to 6 for Saturday, matching the 0..6 domain set
            // just above.
            domainList8.AddDomainItem( new DomainItem( 0, "TXT_SUNDAY"  ) );
            
            domainList8.AddDomainItem( new DomainItem( 1, "TXT_MONDAY"  ) );
            
            domainList8.AddDomainItem( new DomainItem( 2, "TXT_TUESDAY"  ) );
            
            domainList8.AddDomainItem( new DomainItem( 3, "TXT_WEDNESDAY"  ) );
            
            domainList8.AddDomainItem( new DomainItem( 4, "TXT_THURSDAY"  ) );
            
            domainList8.AddDomainItem( new DomainItem( 5, "TXT_FRIDAY"  ) );
            
            domainList8.AddDomainItem( new DomainItem( 6, "TXT_SATURDAY"  ) );
            

            domainList8.ListenTo(
                new Parameter( "PAR_UI_DST_START_WEEKDAY", Modules.MCB, 2112 )
                );

            settingElements.Add( domainList8 );

            domainList8.AddDispenserType( DispenserType.C100 );
            
            domainList8.AddDispenserType( DispenserType.C160 );
            
            domainList8.AddDispenserType( DispenserType.C300 );
            
            domainList8.AddDispenserType( DispenserType.C600 );
            
            domainList8.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            time9 = new Time(
                label9,
                dateTimePicker9
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            // The start time uses {hour, minute} bounds like time1 and writes two parameters, 2114
            // for the hour and 2115 for the minute.
            time9.SetDomain(
                new int[]{0,0},
                new int[]{23,60}
            );

            time9.ListenTo(
                new Parameter( "PAR_UI_DST_START_HOUR", Modules.MCB, 2114 ),
                new Parameter( "PAR_UI_DST_START_MINUTE", Modules.MCB, 2115 )
                );

            settingElements.Add( time9 );

            time9.AddDispenserType( DispenserType.C100 );
            
            time9.AddDispenserType( DispenserType.C160 );
            
            time9.AddDispenserType( DispenserType.C300 );
            
            time9.AddDispenserType( DispenserType.C600 );
            
            time9.AddDispenserType( DispenserType.C700 );
            

            // Update runs before dateTimePicker9's ValueChanged handler is attached, so loading
            // the stored start time raises no SettingChanged.
            time9.Update();
            //=====================================================================

            //=====================================================================
            domainList10 = new DomainList(
                label10,
                comboBox10
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            // The stop rule repeats the start rule's month, week-of-month, weekday and time
            // elements. They are bound to addresses 2120, 2122, 2123, 2124 and 2125 instead of
            // 2110, 2112, 2113, 2114 and 2115.
            domainList10.SetDomain( 0, 11 );

            domainList10.AddDomainItem( new DomainItem( 1, "TXT_JANUARY"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 2, "TXT_FEBRUARY"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 3, "TXT_MARCH"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 4, "TXT_APRIL"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 5, "TXT_MAY"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 6, "TXT_JUNE"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 7, "TXT_JULY"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 8, "TXT_AUGUST"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 9, "TXT_SEPTEMBER"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 10, "TXT_OCTOBER"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 11, "TXT_NOVEMBER"  ) );
            
            domainList10.AddDomainItem( new DomainItem( 12, "TXT_DECEMBER"  ) );
            

            domainList10.ListenTo(
                new Parameter( "PAR_UI_DST_STOP_MONTH", Modules.MCB, 2120 )
                );

            settingElements.Add( domainList10 );

            domainList10.AddDispenserType( DispenserType.C100 );
            
            domainList10.AddDispenserType( DispenserType.C160 );
            
            domainList10.AddDispenserType( DispenserType.C300 );
            
            domainList10.AddDispenserType( DispenserType.C600 );
            
            domainList10.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            domainList11 = new DomainList(
                label11,
                comboBox11
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            domainList11.SetDomain( 0, 1 );

            domainList11.AddDomainItem( new DomainItem( 1, "TXT_MONTHWEEK_FIRST"  ) );
            
            domainList11.AddDomainItem( new DomainItem( 2, "TXT_MONTHWEEK_SECOND"  ) );
            
            domainList11.AddDomainItem( new DomainItem( 3, "TXT_MONTHWEEK_THIRD"  ) );
            
            domainList11.AddDomainItem( new DomainItem( 4, "TXT_MONTHWEEK_FOURTH"  ) );
            
            domainList11.AddDomainItem( new DomainItem( 5, "TXT_MONTHWEEK_FIFTH"  ) );
            
            domainList11.AddDomainItem( new DomainItem( 6, "TXT_MONTHWEEK_LAST"  ) );
            

            domainList11.ListenTo(
                new Parameter( "PAR_UI_DST_STOP_MONTHWEEK", Modules.MCB, 2123 )
                );

            settingElements.Add( domainList11 );

            domainList11.AddDispenserType( DispenserType.C100 );
            
            domainList11.AddDispenserType( DispenserType.C160 );
            
            domainList11.AddDispenserType( DispenserType.C300 );
            
            domainList11.AddDispenserType( DispenserType.C600 );
            
            domainList11.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            domainList12 = new DomainList(
                label12,
                comboBox12
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            domainList12.SetDomain( 0, 6 );

            domainList12.AddDomainItem( new DomainItem( 0, "TXT_SUNDAY"  ) );
            
            domainList12.AddDomainItem( new DomainItem( 1, "TXT_MONDAY"  ) );
            
            domainList12.AddDomainItem( new DomainItem( 2, "TXT_TUESDAY"  ) );
            
            domainList12.AddDomainItem( new DomainItem( 3, "TXT_WEDNESDAY"  ) );
            
            domainList12.AddDomainItem( new DomainItem( 4, "TXT_THURSDAY"  ) );
            
            domainList12.AddDomainItem( new DomainItem( 5, "TXT_FRIDAY"  ) );
            
            domainList12.AddDomainItem( new DomainItem( 6, "TXT_SATURDAY"  ) );
            

            domainList12.ListenTo(
                new Parameter( "PAR_UI_DST_STOP_WEEKDAY", Modules.MCB, 2122 )
                );

            settingElements.Add( domainList12 );

            domainList12.AddDispenserType( DispenserType.C100 );
            
            domainList12.AddDispenserType( DispenserType.C160 );
            
            domainList12.AddDispenserType( DispenserType.C300 );
            
            domainList12.AddDispenserType( DispenserType.C600 );
            
            domainList12.AddDispenserType( DispenserType.C700 );
            
            //=====================================================================
            time13 = new Time(
                label13,
                dateTimePicker13
                ,new Parameter( "PAR_UI_DST_ENABLE", Modules.MCB, 2100, 1 )
            );

            time13.SetDomain(
                new int[]{0,0},
                new int[]{23,60}
            );

            // Stop hour and stop minute are written as a pair from dateTimePicker13_Changed.
            time13.ListenTo(
                new Parameter( "PAR_UI_DST_STOP_HOUR", Modules.MCB, 2124 ),
                new Parameter( "PAR_UI_DST_STOP_MINUTE", Modules.MCB, 2125 )
                );

            settingElements.Add( time13 );

            time13.AddDispenserType( DispenserType.C100 );
            
            time13.AddDispenserType( DispenserType.C160 );
            
            time13.AddDispenserType( DispenserType.C300 );
            
            time13.AddDispenserType( DispenserType.C600 );
            
            time13.AddDispenserType( DispenserType.C700 );
            

            time13.Update();
            //=====================================================================

            this.Size = new Size(640,480);

            // The Size set just above was assigned while platformInitialized is still false, so
            // the Resize it raises is ignored by TimeAndEventsScreenResize.
            Language lang = Language.GetLanguage();

            // The window title and every label are looked up by text key from the language object
            // fetched above.
            this.Text = lang.GetText("TXT_SCR_NAME_2",false);

            //Language fields

            label0.Text = lang.GetText("TXT_DATE_CUR",true);
            // Labels keep the placeholder text from InitializeComponent until this point, so any
            // text shown before PlatformInit is that placeholder.
            label1.Text = lang.GetText("TXT_TIME_CUR",true);
            label2.Text = lang.GetText("TXT_TIME_FORMAT",true);
            button3.Text = lang.GetText("TXT_SCR_NAME_3",true);
            button4.Text = lang.GetText("TXT_SCR_NAME_4",true);
            label5.Text = lang.GetText("TXT_PAR_UI_DST_ENABLE",true);
            label6.Text = lang.GetText("TXT_PAR_UI_DST_START_MONTH",true);
            label7.Text = lang.GetText("TXT_PAR_UI_DST_START_MONTHWEEK",true);
            label8.Text = lang.GetText("TXT_PAR_UI_DST_START_WEEKDAY",true);
            label9.Text = lang.GetText("TXT_PAR_UI_DST_START_TIME",true);
            label10.Text = lang.GetText("TXT_PAR_UI_DST_STOP_MONTH",true);
            label11.Text = lang.GetText("TXT_PAR_UI_DST_STOP_MONTHWEEK",true);
            label12.Text = lang.GetText("TXT_PAR_UI_DST_STOP_WEEKDAY",true);
            label13.Text = lang.GetText("TXT_PAR_UI_DST_STOP_TIME",true);

            //Language fields end

            //Events

            dateTimePicker0.ValueChanged+=new System.EventHandler(this.dateTimePicker0_Changed);
            // Handlers are attached only now, after every date and time element has had its first
            // Update, so loading stored values does not call SettingChanged.
            dateTimePicker1.ValueChanged+=new System.EventHandler(this.dateTimePicker1_Changed);

            // FillComboBox and then Update both run before SelectedIndexChanged is attached on the
            // next lines. Any index change made while loading therefore does not call
            // comboBox2_Changed.
            FillComboBox( comboBox2, domainList2 );
            domainList2.Update();

            comboBox2.SelectedIndexChanged+=new System.EventHandler(this.comboBox2_Changed);

            // Typed characters are swallowed by comboBox2_KeyPress; the same pairing repeats for
            // every combo box below.
            comboBox2.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox2_KeyPress);

            FillComboBox( comboBox5, domainList5 );
            domainList5.Update();

            comboBox5.SelectedIndexChanged+=new System.EventHandler(this.comboBox5_Changed);

            comboBox5.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox5_KeyPress);

            // The same fill, update, then attach order is kept for each daylight-saving combo box.
            FillComboBox( comboBox6, domainList6 );
            domainList6.Update();

            comboBox6.SelectedIndexChanged+=new System.EventHandler(this.comboBox6_Changed);

            comboBox6.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox6_KeyPress);

            FillComboBox( comboBox7, domainList7 );
            domainList7.Update();

            comboBox7.SelectedIndexChanged+=new System.EventHandler(this.comboBox7_Changed);

            comboBox7.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox7_KeyPress);

            FillComboBox( comboBox8, domainList8 );
            domainList8.Update();

            comboBox8.SelectedIndexChanged+=new System.EventHandler(this.comboBox8_Changed);

            comboBox8.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox8_KeyPress);

            // The start-time picker has no list to fill, so only its ValueChanged handler is
            // attached.
            dateTimePicker9.ValueChanged+=new System.EventHandler(this.dateTimePicker9_Changed);

            FillComboBox( comboBox10, domainList10 );
            domainList10.Update();

            comboBox10.SelectedIndexChanged+=new System.EventHandler(this.comboBox10_Changed);

            comboBox10.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox10_KeyPress);

            FillComboBox( comboBox11, domainList11 );
            domainList11.Update();

            comboBox11.SelectedIndexChanged+=new System.EventHandler(this.comboBox11_Changed);

            comboBox11.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox11_KeyPress);

            FillComboBox( comboBox12, domainList12 );
            domainList12.Update();

            comboBox12.SelectedIndexChanged+=new System.EventHandler(this.comboBox12_Changed);

            comboBox12.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.comboBox12_KeyPress);

            // The stop-time picker, like the start-time picker, only needs its ValueChanged
            // handler.
            dateTimePicker13.ValueChanged+=new System.EventHandler(this.dateTimePicker13_Changed);

            //Events end

            platformInitialized = true;
            // The flag is already true here, so if InitScreenSize changes the size, the resulting
            // Resize is laid out by TimeAndEventsScreenResize rather than skipped.
            InitScreenSize();
            return true;
        }

        /// <summary>
        /// Copies the picker's year, month and day into a three-element array in the order of
        /// date0's ListenTo parameters, then stores it in date0. The time-of-day part of the picker
        /// value is dropped.
        /// </summary>
        private void dateTimePicker0_Changed(object sender, EventArgs e)
        {
            int[] tmp = new int[3];

            tmp[0] = ((DateTimePicker)sender).Value.Year;
            tmp[1] = ((DateTimePicker)sender).Value.Month;
            tmp[2] = ((DateTimePicker)sender).Value.Day;

            date0.SetValue( tmp );

            // Called after SetValue, with the element rather than the raw array.
            SettingChanged( date0 );
        }

        /// <summary>
        /// Keeps only hour and minute. With the HH:mm picker at 14:05 the array is {14, 5}; seconds
        /// and the date part of the picker value are ignored.
        /// </summary>
        private void dateTimePicker1_Changed(object sender, EventArgs e)
        {
            int[] tmp = new int[2];

            tmp[0] = ((DateTimePicker)sender).Value.Hour;
            tmp[1] = ((DateTimePicker)sender).Value.Minute;

            time1.SetValue( tmp );

            SettingChanged( time1 );
        }

        /// <summary>
        /// SelectedIndex is already an int, so ToInt32 returns it unchanged. The zero-based list
        /// position goes to SetValue as it is, and it is -1 when no item is selected.
        /// </summary>
        private void comboBox2_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList2.SetValue( tmp );

            SettingChanged( domainList2 );
        }

        /// <summary>
        /// Marking every key press handled keeps typed characters from reaching the combo box, so
        /// its value changes only by picking from the list. Keys that raise no KeyPress, such as
        /// the arrow keys, are not affected.
        /// </summary>
        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Creates CleaningMomentScreen first to read SelectDrinkButton. When that is true, a
        /// UibButtonScreen for ScreenId.CLEANING_MOMENT is initialized and shown instead, and the
        /// first screen is never shown. Otherwise the first screen itself is initialized and shown.
        /// In both branches the shown screen is added to WBSDForm's list just before the modal
        /// ShowDialog and removed once it returns.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                CleaningMomentScreen screen = new CleaningMomentScreen();

                if (screen.SelectDrinkButton == true)
                {
                    UibButtonScreen screen1 = new UibButtonScreen(ScreenId.CLEANING_MOMENT);
                    screen1.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(screen1);
                    screen1.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(screen1);
                }
                else
                {
                    screen.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(screen);
                    screen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
                }
            }
            catch (AppException exception)
            {
                // Only AppException is caught; its message appears in a message box captioned with
                // the TXT_UI_MESSAGE_01 text. Any other exception type leaves this handler.
                Language lang = Language.GetLanguage();

                MessageBox.Show( exception.Message, lang.GetText( "TXT_UI_MESSAGE_01", false ) );
            }
        }

        /// <summary>
        /// Same flow as button3_Click, using ECOMomentScreen and ScreenId.ECO_MOMENT, and the same
        /// AppException handling.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                ECOMomentScreen screen = new ECOMomentScreen();
                if (screen.SelectDrinkButton == true)
                {
                    UibButtonScreen screen1 = new UibButtonScreen(ScreenId.ECO_MOMENT);
                    screen1.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(screen1);
                    screen1.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(screen1);
                }
                else
                {
                    screen.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(screen);
                    screen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
                }
            }
            catch (AppException exception)
            {
                Language lang = Language.GetLanguage();

                MessageBox.Show( exception.Message, lang.GetText( "TXT_UI_MESSAGE_01", false ) );
            }
        }

        /// <summary>
        /// Same index-to-SetValue path as comboBox2_Changed, for the daylight-saving enable choice.
        /// </summary>
        private void comboBox5_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList5.SetValue( tmp );

            SettingChanged( domainList5 );
        }

        private void comboBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox6_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList6.SetValue( tmp );

            SettingChanged( domainList6 );
        }

        private void comboBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox7_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList7.SetValue( tmp );

            SettingChanged( domainList7 );
        }

        private void comboBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox8_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList8.SetValue( tmp );

            SettingChanged( domainList8 );
        }

        private void comboBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same hour and minute extraction as dateTimePicker1_Changed, stored in time9; a picker at
        /// 02:00 gives {2, 0}.
        /// </summary>
        private void dateTimePicker9_Changed(object sender, EventArgs e)
        {
            int[] tmp = new int[2];

            tmp[0] = ((DateTimePicker)sender).Value.Hour;
            tmp[1] = ((DateTimePicker)sender).Value.Minute;

            time9.SetValue( tmp );

            SettingChanged( time9 );
        }

        private void comboBox10_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList10.SetValue( tmp );

            SettingChanged( domainList10 );
        }

        private void comboBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox11_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList11.SetValue( tmp );

            SettingChanged( domainList11 );
        }

        private void comboBox11_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox12_Changed(object sender, EventArgs e)
        {
            int tmp = System.Convert.ToInt32( ((ComboBox)sender).SelectedIndex );

            domainList12.SetValue( tmp );

            SettingChanged( domainList12 );
        }

        private void comboBox12_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same extraction for the daylight-saving stop time; 03:30 gives {3, 30}, stored in
        /// time13.
        /// </summary>
        private void dateTimePicker13_Changed(object sender, EventArgs e)
        {
            int[] tmp = new int[2];

            tmp[0] = ((DateTimePicker)sender).Value.Hour;
            tmp[1] = ((DateTimePicker)sender).Value.Minute;

            time13.SetValue( tmp );

            SettingChanged( time13 );
        }

        /// <summary>
        /// base.OnClosed runs first. The flag is then cleared, so a later PlatformInit goes through
        /// its full setup again and the resize handler ignores sizes until then. Removing the
        /// handler works because a new delegate for the same instance and method compares equal to
        /// the one attached in InitializeComponent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            platformInitialized = false;

            this.Resize -= new System.EventHandler(this.TimeAndEventsScreenResize);
        }

        // This method is necessary so as to handle the automatic resizing
        private void TimeAndEventsScreenResize(object sender, EventArgs e)
        {
            // Layout needs the elements and texts from PlatformInit, so size changes before that
            // call or after OnClosed are ignored.
            if (!platformInitialized)
                return;

            // When AdjustScreenSize returns true, this pass ends without laying out the controls.
            if (AdjustScreenSize())
                return;

            // prevSize stops repeat layouts when Resize fires without a real size change; it is
            // updated only once layout goes ahead.
            if (prevSize == Size)
                return;

            prevSize = Size;

            // Suspending layout lets all the ResizeElement calls below apply as one batch.
            this.SuspendLayout();

            // Splits the client width into two columns with 10-pixel gaps at the left, between and
            // at the right. For a width of 640 this gives 305, so labels sit at x 10 with width
            // 305 and inputs at x 325 with width 292 (305 - 13). Integer division drops the
            // remainder, so 641 also gives 305.
            int width = ( ClientSize.Width - 30 ) / 2;

            ResizeElement(label0,10,width,1);
            ResizeElement(dateTimePicker0,width+20,(width-13),1);
            ResizeElement(label1,10,width,1);
            ResizeElement(dateTimePicker1,width+20,(width-13),1);
            ResizeElement(label2,10,width,1);
            ResizeElement(comboBox2,width+20,(width-13),1);
            // The buttons span both columns: (2 * width + 10) - 13, which is 607 when width is
            // 305.
            ResizeElement(button3,10,(width*2+10)-13,1);
            ResizeElement(button4,10,(width*2+10)-13,1);
            ResizeElement(label5,10,width,1);
            ResizeElement(comboBox5,width+20,(width-13),1);
            ResizeElement(label6,10,width,1);
            ResizeElement(comboBox6,width+20,(width-13),1);
            ResizeElement(label7,10,width,1);
            ResizeElement(comboBox7,width+20,(width-13),1);
            ResizeElement(label8,10,width,1);
            ResizeElement(comboBox8,width+20,(width-13),1);
            ResizeElement(label9,10,width,1);
            ResizeElement(dateTimePicker9,width+20,(width-13),1);
            ResizeElement(label10,10,width,1);
            ResizeElement(comboBox10,width+20,(width-13),1);
            ResizeElement(label11,10,width,1);
            ResizeElement(comboBox11,width+20,(width-13),1);
            ResizeElement(label12,10,width,1);
            ResizeElement(comboBox12,width+20,(width-13),1);
            ResizeElement(label13,10,width,1);
            ResizeElement(dateTimePicker13,width+20,(width-13),1);

            // Passing false resumes layout logic without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only when disposing is true and it is non-null; base.Dispose
            // runs in both cases.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates every control with a fixed starting layout: one row per setting, rows 27 pixels
        /// apart from y 5, labels at x 10 and inputs at x 95, both 75 wide, later resized through
        /// ResizeElement. The date picker uses the short format with MinDate and MaxDate equal to
        /// date0's domain. The three time pickers use a custom HH:mm format with up/down buttons.
        /// Button clicks and the form's Resize handler are attached here, while all value-change
        /// handlers wait for PlatformInit. AutoScroll lets rows below the initial 240x268 client
        /// area be scrolled into view.
        /// </summary>
        private void InitializeComponent()
        {
            this.label0 = new System.Windows.Forms.Label();
            this.dateTimePicker0 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dateTimePicker9 = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dateTimePicker13 = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label0
            // 
            this.label0.Location = new System.Drawing.Point(10, 5);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(75, 15);
            this.label0.Text = "label";
            // 
            // dateTimePicker0
            // 
            this.dateTimePicker0.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker0.Location = new System.Drawing.Point(95, 5);
            this.dateTimePicker0.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker0.MaxDate = new System.DateTime(2049, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker0.Name = "dateTimePicker0";
            this.dateTimePicker0.Size = new System.Drawing.Size(75, 22);
            this.dateTimePicker0.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.Text = "label";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(95, 32);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(75, 22);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.Text = "label";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(95, 59);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(75, 22);
            this.comboBox2.TabIndex = 2;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 86);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 22);
            this.button3.Text = "button";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 113);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 22);
            this.button4.Text = "button";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.Text = "label";
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(95, 140);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(75, 22);
            this.comboBox5.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.Text = "label";
            // 
            // comboBox6
            // 
            this.comboBox6.Location = new System.Drawing.Point(95, 167);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(75, 22);
            this.comboBox6.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 15);
            this.label7.Text = "label";
            // 
            // comboBox7
            // 
            this.comboBox7.Location = new System.Drawing.Point(95, 194);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(75, 22);
            this.comboBox7.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 221);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.Text = "label";
            // 
            // comboBox8
            // 
            this.comboBox8.Location = new System.Drawing.Point(95, 221);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(75, 22);
            this.comboBox8.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 248);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 15);
            this.label9.Text = "label";
            // 
            // dateTimePicker9
            // 
            this.dateTimePicker9.CustomFormat = "HH:mm";
            this.dateTimePicker9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker9.Location = new System.Drawing.Point(95, 248);
            this.dateTimePicker9.Name = "dateTimePicker9";
            this.dateTimePicker9.ShowUpDown = true;
            this.dateTimePicker9.Size = new System.Drawing.Size(75, 22);
            this.dateTimePicker9.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 275);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 15);
            this.label10.Text = "label";
            // 
            // comboBox10
            // 
            this.comboBox10.Location = new System.Drawing.Point(95, 275);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(75, 22);
            this.comboBox10.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 302);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 15);
            this.label11.Text = "label";
            // 
            // comboBox11
            // 
            this.comboBox11.Location = new System.Drawing.Point(95, 302);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(75, 22);
            this.comboBox11.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 329);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 15);
            this.label12.Text = "label";
            // 
            // comboBox12
            // 
            this.comboBox12.Location = new System.Drawing.Point(95, 329);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(75, 22);
            this.comboBox12.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 356);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 15);
            this.label13.Text = "label";
            // 
            // dateTimePicker13
            // 
            this.dateTimePicker13.CustomFormat = "HH:mm";
            this.dateTimePicker13.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker13.Location = new System.Drawing.Point(95, 356);
            this.dateTimePicker13.Name = "dateTimePicker13";
            this.dateTimePicker13.ShowUpDown = true;
            this.dateTimePicker13.Size = new System.Drawing.Size(75, 22);
            this.dateTimePicker13.TabIndex = 13;
            // 
            // TimeAndEventsScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.dateTimePicker0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dateTimePicker9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBox10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBox11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.comboBox12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dateTimePicker13);
            this.Resize += new System.EventHandler(this.TimeAndEventsScreenResize);
            this.Name = "TimeAndEventsScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);
        }

        // Setting elements
        private Date date0;
        /// <summary>
        /// One setting element per input row, each wrapping the label and control with the same
        /// number. They are created in PlatformInit and stay null until that call.
        /// </summary>
        private Time time1;
        private DomainList domainList2;
        /// <summary>
        /// Wrap button3 and button4; these are the only elements with no parameter binding.
        /// </summary>
        private NavigationElement navigation3;
        private NavigationElement navigation4;
        private DomainList domainList5;
        private DomainList domainList6;
        private DomainList domainList7;
        private DomainList domainList8;
        /// <summary>
        /// time9 and time13 hold the daylight-saving start and stop times; domainList6 to 8 and 10
        /// to 12 hold the month, week of month and weekday for start and stop.
        /// </summary>
        private Time time9;
        private DomainList domainList10;
        private DomainList domainList11;
        private DomainList domainList12;
        private Time time13;

        /// <summary>
        /// Nothing in this class assigns it, so the check in Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // General
        private Label label0;
        /// <summary>
        /// A label and an input with the same number form one row; button3 and button4 have no
        /// label.
        /// </summary>
        private DateTimePicker dateTimePicker0;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        private ComboBox comboBox2;
        private Button button3;
        private Button button4;
        private Label label5;
        private ComboBox comboBox5;
        private Label label6;
        private ComboBox comboBox6;
        private Label label7;
        private ComboBox comboBox7;
        private Label label8;
        private ComboBox comboBox8;
        private Label label9;
        private DateTimePicker dateTimePicker9;
        private Label label10;
        private ComboBox comboBox10;
        private Label label11;
        private ComboBox comboBox11;
        private Label label12;
        private ComboBox comboBox12;
        private Label label13;
        private DateTimePicker dateTimePicker13;
    }
}
