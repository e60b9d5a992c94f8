/*
 * Lists selective parameters in grouped rows with check boxes and writes the checked ones to a
 * binary .PAR file in a folder the user picks. PlatformInit builds the groups and gives each one a
 * first "select all" row. It then adds one row per supported parameter whose ParameterGroup names
 * a group, and drops groups left with only that first row. OnLoad gives the rows after the first
 * in locked groups a disabled-checkbox image and re-attaches the ItemCheck handler, which spreads
 * a first-row check to the whole group. Export writes a 12-byte header, one 12-byte big-endian
 * record per checked row, and a CRC16 over everything before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using RALVETEC.Screens;

namespace WBSD_UI.Screens.Custom
{
    /// <summary>
    /// Class for selective parameter export screen
    /// </summary>
    public class SelectiveParamsUpdateScreen : NavigationScreen
    {
        #region VARIABLES

        /// <summary>
        /// Fetched in PlatformInit; read there for payment availability and in exportButton_Click
        /// for the foam system setting.
        /// </summary>
        private ParameterStorage parameterStorage;

        #endregion VARIABLES

        /// <summary>
        /// Class constructor
        /// </summary>
        public SelectiveParamsUpdateScreen()
        {
            this.InitializeComponent();

            // Left false so that the first PlatformInit call builds the list and Resize events
            // before that are ignored.
            platformInitialized = false;
        }

        /// <summary>
        /// Platform specific initialization
        /// </summary>
        public bool PlatformInit()
        {
            // Returning early keeps a second call from adding duplicate groups and rows; OnClosed
            // clears both the flag and the list, so a later call rebuilds everything.
            if (platformInitialized)
            {
                return true;
            }

            base.PlatformInit();

            this.parameterStorage = ParameterStorage.GetParameterStorage();

            // Any Resize raised by this assignment returns early, because platformInitialized is
            // still false.
            ClientSize = new System.Drawing.Size(640, 480);

            Language lang = Language.GetLanguage();
            // Language dependent strings
            this.Text = lang.GetText("TXT_SCR_NAME_111", false);
            exportLabel.Text = lang.GetText("TXT_EXPORT_LABEL", true);
            exportButton.Text = lang.GetText("TXT_EXPORT_BTN", true);
           
            // Column 0 holds the check box and lock marker, column 1 the parameter text and column
            // 2 its value string, matching the three strings of every row added below.
            paramsListView.Columns[0].Text = lang.GetText("TXT_LISTVIEW_COLUMN_ENABLE", true);
            paramsListView.Columns[1].Text = lang.GetText("TXT_LISTVIEW_COLUMN_PARAM_NAME", true);
            paramsListView.Columns[2].Text = lang.GetText("TXT_LISTVIEW_COLUMN_PARAM_VALUE", true);

            // Group names are numeric strings: IsGroupLocked parses them with int.Parse, and each
            // SelectiveParameter is matched to a group by comparing its ParameterGroup with the
            // name.
            paramsListView.Groups.Add(new ListViewGroup("0", lang.GetText("TXT_GROUP_MCB_GENERAL", true)));
            paramsListView.Groups.Add(new ListViewGroup("1", lang.GetText("TXT_GROUP_MCB_BOILER", true)));
            paramsListView.Groups.Add(new ListViewGroup("2", lang.GetText("TXT_GROUP_MCB_UI", true)));
            paramsListView.Groups.Add(new ListViewGroup("3", lang.GetText("TXT_GROUP_MCB_UI_OPERATOR", true)));
            paramsListView.Groups.Add(new ListViewGroup("4", lang.GetText("TXT_GROUP_MCB_UI_SERVICE", true)));
            paramsListView.Groups.Add(new ListViewGroup("5", lang.GetText("TXT_GROUP_MCB_LIGHT_GUIDANCE", true)));

            paramsListView.Groups.Add(new ListViewGroup("21", lang.GetText("TXT_GROUP_MCB_DST", true)));

            paramsListView.Groups.Add(new ListViewGroup("22", lang.GetText("TXT_GROUP_MCB_ECO_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("23", lang.GetText("TXT_GROUP_MCB_ECO_TIMES", true)));
            
            paramsListView.Groups.Add(new ListViewGroup("25", lang.GetText("TXT_GROUP_MCB_OPR_MENU", true)));

            paramsListView.Groups.Add(new ListViewGroup("27", lang.GetText("TXT_GROUP_MCB_CLEANING_MODE", true)));
            paramsListView.Groups.Add(new ListViewGroup("28", lang.GetText("TXT_GROUP_MCB_CLEANING_DAYS", true)));
            paramsListView.Groups.Add(new ListViewGroup("29", lang.GetText("TXT_GROUP_MCB_CLEANSHOT", true)));

            paramsListView.Groups.Add(new ListViewGroup("111", lang.GetText("TXT_GROUP_MCB_BTN11_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("112", lang.GetText("TXT_GROUP_MCB_BTN12_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("113", lang.GetText("TXT_GROUP_MCB_BTN13_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("114", lang.GetText("TXT_GROUP_MCB_BTN14_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("121", lang.GetText("TXT_GROUP_MCB_BTN21_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("122", lang.GetText("TXT_GROUP_MCB_BTN22_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("123", lang.GetText("TXT_GROUP_MCB_BTN23_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("124", lang.GetText("TXT_GROUP_MCB_BTN24_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("141", lang.GetText("TXT_GROUP_MCB_BTN41_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("142", lang.GetText("TXT_GROUP_MCB_BTN42_SETTINGS", true)));
            paramsListView.Groups.Add(new ListViewGroup("143", lang.GetText("TXT_GROUP_MCB_BTN43_SETTINGS", true)));

            paramsListView.Groups.Add(new ListViewGroup("200", lang.GetText("TXT_GROUP_PIB_GENERAL", true)));
            
            // Price and price-line groups exist only when PAR_PAYMENT_AVAILABLE is non-zero;
            // otherwise parameters whose ParameterGroup names one of them get no row, because no
            // group matches.
            if (parameterStorage.Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE") != 0)
            {
                paramsListView.Groups.Add(new ListViewGroup("211", lang.GetText("TXT_GROUP_PIB_BTN11_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("212", lang.GetText("TXT_GROUP_PIB_BTN12_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("213", lang.GetText("TXT_GROUP_PIB_BTN13_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("214", lang.GetText("TXT_GROUP_PIB_BTN14_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("221", lang.GetText("TXT_GROUP_PIB_BTN21_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("222", lang.GetText("TXT_GROUP_PIB_BTN22_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("223", lang.GetText("TXT_GROUP_PIB_BTN23_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("224", lang.GetText("TXT_GROUP_PIB_BTN24_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("241", lang.GetText("TXT_GROUP_PIB_BTN41_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("242", lang.GetText("TXT_GROUP_PIB_BTN42_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("243", lang.GetText("TXT_GROUP_PIB_BTN43_PRICE", true)));
                paramsListView.Groups.Add(new ListViewGroup("311", lang.GetText("TXT_GROUP_PIB_BTN11_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("312", lang.GetText("TXT_GROUP_PIB_BTN12_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("313", lang.GetText("TXT_GROUP_PIB_BTN13_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("314", lang.GetText("TXT_GROUP_PIB_BTN14_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("321", lang.GetText("TXT_GROUP_PIB_BTN21_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("322", lang.GetText("TXT_GROUP_PIB_BTN22_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("323", lang.GetText("TXT_GROUP_PIB_BTN23_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("324", lang.GetText("TXT_GROUP_PIB_BTN24_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("341", lang.GetText("TXT_GROUP_PIB_BTN41_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("342", lang.GetText("TXT_GROUP_PIB_BTN42_PRICELINE", true)));
                paramsListView.Groups.Add(new ListViewGroup("343", lang.GetText("TXT_GROUP_PIB_BTN43_PRICELINE", true)));
            }
            
            // Add one dummy item to each group to be able to have a group name with a empty screen - need to remove this before event handler is installed
            foreach (ListViewGroup g in paramsListView.Groups)
            {
                // The dummy row is added first, so it is Items[0] of its group; OnLoad, the
                // ItemCheck handler and the export loop all treat that first row as the group's
                // select-all row.
                ListViewItem item = paramsListView.Items.Add(new ListViewItem(new string[3] { "", "", "" }, g));
                item.SubItems[1].Text = lang.GetText("TXT_LISTVIEW_GROUP_SELECT_ALL", true);
            }

            // Collect the selective parameters
            SelectiveParameterList selparams = new SelectiveParameterList();
            // selparams is passed to GenSelectiveParameters.Add, and its SelectiveParameters are
            // read in the loop below.
            GenSelectiveParameters.Add(selparams);
            // Get "locked indication" and "locked explanation" string (in selected language)
            String locked_indication = lang.GetText("TXT_LISTVIEW_GROUP_LOCKED_INDICATION", true);
            String locked_explanation = lang.GetText("TXT_LISTVIEW_GROUP_LOCKED_TOOLTIP", false);

            // Create all listview items indicating that group will be save/loaded (dummy items exists and have to be removed)
            foreach (SelectiveParameter sp in selparams.SelectiveParameters)
            {
                // Unsupported parameters get no row, which can leave a group holding only its
                // dummy row.
                if (sp.IsSupported() == true)
                {
                    foreach (ListViewGroup g in paramsListView.Groups)
                    {
                        // Every group is scanned: a parameter gets a row in each group whose name
                        // equals its ParameterGroup, and in none if no name matches.
                        if (g.Name.Equals(sp.ParameterGroup))
                        {
                            ListViewItem item;

                            // Rows in locked groups show the locked indication in column 0 and
                            // carry an explanatory tooltip; ShowItemToolTips is turned on in the
                            // designer code.
                            if (IsGroupLocked(g))
                            {
                                item = new ListViewItem(new String[3] { locked_indication, sp.ParameterText, sp.ParameterValueString }, g);
                                item.ToolTipText = locked_explanation;
                            }
                            else
                            {
                                item = new ListViewItem(new String[3] { String.Empty, sp.ParameterText, sp.ParameterValueString }, g);
                            }                            
                            
                            // The Tag carries the SelectiveParameter, so StoreSelectiveParameters
                            // can read module, id and value back from each checked row.
                            item.Tag = sp;
                            paramsListView.Items.Add(item);
                        }
                    }
                }
            }

            // Find all groups with no parameters
            List<ListViewGroup> groupsToRemove = new List<ListViewGroup>();
            // Groups are collected first and removed afterwards, because removing from Groups
            // inside this foreach would break the enumeration. A count of 1 means the group holds
            // only its dummy row.
            foreach (ListViewGroup g in paramsListView.Groups)
            {
                if (g.Items.Count == 1)
                {
                    groupsToRemove.Add(g);
                }
            }

            // Remove dummy item and groups with no parameters
            foreach (ListViewGroup g in groupsToRemove)
            {
                // Both the lone dummy row and its group are taken out, so no heading is shown that
                // holds nothing but a select-all row.
                paramsListView.Items.Remove(g.Items[0]);
                paramsListView.Groups.Remove(g);
            }

            // A width of -2 makes the list view size each column to its header text.
            paramsListView.Columns[0].Width = 0 - 2;
            paramsListView.Columns[1].Width = 0 - 2;
            paramsListView.Columns[2].Width = 0 - 2;

            // Set last, so the resize handler lays out the controls only once the list has been
            // built.
            platformInitialized = true;

            return true;
        }

        /// <summary>
        /// Handler for resizing screen. Elements are resized so they fill the
        /// available space.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectiveParamsUpdateScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized)
            {
                return;
            }
            if (this.AdjustScreenSize())
            {
                return;
            }

            // Do not resize unless size has changed (otoherwise scrolling will jump back at each position change)
            if (prevSize == Size)
            {
                return;
            }
            // Remembered here, so an event with an unchanged Size leaves the layout alone.
            prevSize = Size;

            // Skip to perform an update so that the screen is not getting displayed disturbed
            this.SuspendLayout(); 

            // Resize width
            int halfWidth = (ClientSize.Width-30) / 2;
            
            // Example: ClientSize 640 by 480 gives halfWidth (640 - 30) / 2 = 305. The label
            // starts at x 10, and the button starts at x 325 with width 292. The list spans x 10
            // to 617 (width 607) with height 423, so it ends 25 pixels above the bottom of the
            // client area.
            ResizeElement(exportLabel, 10, halfWidth, 1);
            ResizeElement(exportButton, halfWidth + 20, halfWidth - 13, 1);
            paramsListView.SetBounds(10, 32, halfWidth*2 + 10 - 13, ClientSize.Height - 57);

            // Resume to enable the display to be redrawn
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer code already subscribes paramsListView_ItemCheck, so removing it first and
        /// adding it after the loop leaves exactly one subscription. It also keeps the handler from
        /// running while the state images are changed.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Remove previous event handler for parmetersListView item check handler
            this.paramsListView.ItemCheck -= new ItemCheckEventHandler(this.paramsListView_ItemCheck);

            // Search for all groups that should be locked. In all locked groups, all items excep first one should have "checked" 
            // disabled (in this groups all paremters are stored/loaded when first item are checked)
            foreach (ListViewGroup g in paramsListView.Groups)
            {
                // In a locked group, every row but the first shows a disabled check box, leaving
                // the select-all row as the group's only visible control.
                if (IsGroupLocked(g))
                {
                    foreach (ListViewItem li in g.Items)
                    {
                        // Rows are compared by their list index to find the group's first row.
                        if (g.Items[0].Index != li.Index)
                        {
                            li.StateImageIndex = 3; // Set display to disabled checkbox
                        }
                    }
                }
            }

            // Add event handler for parmetersListView item check handler
            this.paramsListView.ItemCheck += new ItemCheckEventHandler(this.paramsListView_ItemCheck);
        }

        /// <summary>
        /// OnClosed method overridden for cleaning up the screen
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Items and groups are cleared so that a later PlatformInit, allowed again once the
            // flag is reset, rebuilds the list without duplicates.
            paramsListView.Items.Clear();
            paramsListView.Groups.Clear();

            platformInitialized = false;

            this.Resize -= new EventHandler(SelectiveParamsUpdateScreenResize);
        }

        /// <summary>
        /// All checked parameters should be stored to file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.Description = Language.GetLanguage().GetText("TXT_EXPORT_FOLDER_TITLE", false);
            // Nothing is written if the dialog is cancelled.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string filename;
                    
                // The file name depends on the dispenser type and, for C100 and C160, on
                // PAR_BIBL_FOAM_SYSTEM: 0 gives the first name and any other value the second.
                // Types not listed export to UNKNOWN.PAR.
                switch (Utils.GetDispenserType())
                {
                    case DispenserType.C100:
                        if (parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 0) // FoamFormula
                        {
                            filename = "NGC110.PAR";
                        }
                        else
                        {
                            filename = "NGC120.PAR";
                        }
                        break;
                    case DispenserType.C160:
                        if (parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 0) // FoamFormula
                        {
                            filename = "P110NG.PAR";
                        }
                        else
                        {
                            filename = "P120NG.PAR";
                        }
                        break;
                    case DispenserType.C300:
                        filename = "NGC300.PAR";
                        break;
                    case DispenserType.C600:
                        filename = "EXCELLNC.PAR";
                        break;
                    default:
                        filename = "UNKNOWN.PAR";
                        break;
                }
                // A file of the same name already in the chosen folder is replaced, since
                // StoreSelectiveParameters opens it with FileMode.Create.
                StoreSelectiveParameters(Path.Combine(folderBrowserDialog.SelectedPath, filename));
            }
        }

        /// <summary>
        /// Writes the header, the records and the CRC through one BinaryWriter, and disposing the
        /// writer at the end of the using block also closes the FileStream. With no row checked,
        /// the file is just the 12-byte header plus the 2-byte CRC, 14 bytes in all.
        /// </summary>
        private void StoreSelectiveParameters(Object fileName)
        {
            FileStream fs = new FileStream((String)fileName, FileMode.Create, FileAccess.Write);
            // Calculate crc while saving parameters
            Crc16 crc16 = new Crc16(0);
            using (BinaryWriter bw = new BinaryWriter(fs))
            {
                // Write file header
                Byte[] data = new Byte[12];
                
                data[0] = 32;
                data[1] = 17;
                data[2] = 17;
                data[3] = 2;
                data[4] = 5;
                data[5] = 225;
                data[6] = 241;

                data[7] = 30;
                data[8] = 0;
                data[9] = 12; // Header size
                
                // Write dispenser type
                switch (Utils.GetDispenserType())
                {
                    // The dispenser type goes into byte 10; for types not listed here, byte 10
                    // keeps the 0 the new array starts with.
                    case DispenserType.C100:
                        data[10] = 0xF1; // C100
                        break;
                    case DispenserType.C300:
                        data[10] = 0xF3; // C300
                        break;
                    case DispenserType.C600:
                        data[10] = 0xF6; // C600
                        break;
                }
                data[11] = 0;
                
                bw.Write(data, 0, 12);
                // The header is fed to the CRC first, so the checksum covers the whole file except
                // its own two bytes.
                crc16.Partial(data, 12);
                
                // Groups are walked in list order, and rows in order within each group, which
                // fixes the order of records in the file.
                foreach (ListViewGroup g in paramsListView.Groups) 
                {
                    // Starting at 1 skips each group's select-all row, which has no Tag.
                    for (int i = 1; i < g.Items.Count; i++ ) 
                    {                                
                        if (g.Items[i].Checked) 
                        {
                            SelectiveParameter sp = (SelectiveParameter)g.Items[i].Tag;

                            // Each record is three 32-bit values, most significant byte first.
                            // Example: module value 2, id 0x0105 and value 300 (0x12C) are written
                            // as 00 00 00 02, 00 00 01 05 and 00 00 01 2C.
                            data[0] = (byte)(((int)sp.ParameterModule >> 24) & 0xff);
                            data[1] = (byte)(((int)sp.ParameterModule >> 16) & 0xff);
                            data[2] = (byte)(((int)sp.ParameterModule >> 8) & 0xff);
                            data[3] = (byte)(((int)sp.ParameterModule >> 0) & 0xff);
                            
                            data[4] = (byte)((sp.ParameterId >> 24) & 0xff);
                            data[5] = (byte)((sp.ParameterId >> 16) & 0xff);
                            data[6]= (byte)((sp.ParameterId >> 8) & 0xff);
                            data[7]= (byte)((sp.ParameterId >>  0) & 0xff);

                            data[8] = (byte)((sp.ParameterValue >> 24) & 0xff);
                            data[9] = (byte)((sp.ParameterValue >> 16) & 0xff);
                            data[10] = (byte)((sp.ParameterValue >> 8) & 0xff);
                            data[11] = (byte)((sp.ParameterValue >> 0) & 0xff);

                            // Store parameter to file
                            bw.Write(data, 0, 12);
                            // All 12 buffer bytes are overwritten for every record, so no header
                            // bytes carry over, and data.Length equals the 12 bytes just written.
                            crc16.Partial(data, data.Length);
                        }
                    }
                }
              
                // Stor CRC to file
                UInt16 crc = crc16.Final();
                // The CRC is written high byte first, so 0xA1B2 becomes A1 then B2; only the first
                // two bytes of the reused buffer are written.
                data[0] = (byte)((crc >> 8) & 0xFF);
                data[1] = (byte)((crc >> 0) & 0xFF);
                bw.Write(data, 0, 2);
            }
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so the new state is taken from e.NewValue
        /// rather than from the row.
        /// </summary>
        private void paramsListView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            IsGroupLocked(paramsListView.Items[e.Index].Group);

            // Find which row in list that generate the event
            Boolean firstRow = false;
            // The row counts as a select-all row when it is the first item of any group; any other
            // row changes only itself.
            foreach (ListViewGroup g in paramsListView.Groups)
            {
                if (g.Items[0].Index == e.Index)
                {
                    firstRow = true;
                }
            }

            if (firstRow)
            {
                // if "Select group" activated - all should be checked, if unchecked all should be unchecked
                this.paramsListView.ItemCheck -= new ItemCheckEventHandler(this.paramsListView_ItemCheck);
                // The handler is detached while this loop sets Checked, so these changes do not
                // call back into it for every row. Example: checking a group's first row checks
                // all of its rows, and unchecking it clears them all.
                foreach (ListViewItem li in paramsListView.Items[e.Index].Group.Items)
                {
                    li.Checked = e.NewValue == CheckState.Checked;
                }
                this.paramsListView.ItemCheck += new ItemCheckEventHandler(this.paramsListView_ItemCheck);
            }
        }

        /// <summary>
        /// Maps a numeric group name to whether the group is locked; int.Parse throws
        /// FormatException for a name that is not a number, so each group added in PlatformInit
        /// uses digits only. Groups 0, 2, 22, 25, 27 and 200 are not in the list below and so are
        /// not locked.
        /// </summary>
        private Boolean IsGroupLocked(ListViewGroup group)
        {
            switch(int.Parse(group.Name))
            {
                case 1:
                case 3:
                case 4:
                case 5:
                case 21:
                case 23:
                case 28:
                case 29:
                case 111:
                case 112:
                case 113:
                case 114:
                case 121:
                case 122:
                case 123:
                case 124:
                case 141:
                case 142:
                case 143:
                case 211:
                case 212:
                case 213:
                case 214:
                case 221:
                case 222:
                case 223:
                case 224:
                case 241:
                case 242:
                case 243:
                case 311:
                case 312:
                case 313:
                case 314:
                case 321:
                case 322:
                case 323:
                case 324:
                case 341:
                case 342:
                case 343:
                    // Only first item in group should be shown (indicating that all items in collection are saved/loaded)
                    return true;
            }
            return false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Constructor - Platform independent part
        /// </summary>
        private void InitializeComponent()
        {
            this.paramsListView = new RALVETEC.Screens.ParameterListView();
            this.enableColHdr = new System.Windows.Forms.ColumnHeader();
            this.paramNameColHdr = new System.Windows.Forms.ColumnHeader();
            this.paramValueColHdr = new System.Windows.Forms.ColumnHeader();
            this.exportLabel = new System.Windows.Forms.Label();
            this.exportButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // paramsListView
            // 
            this.paramsListView.CheckBoxes = true;
            this.paramsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.enableColHdr,
            this.paramNameColHdr,
            this.paramValueColHdr});
            this.paramsListView.Location = new System.Drawing.Point(10, 32);
            this.paramsListView.Name = "paramsListView";
            this.paramsListView.ShowItemToolTips = true;
            this.paramsListView.Size = new System.Drawing.Size(215, 532);
            this.paramsListView.TabIndex = 0;
            this.paramsListView.UseCompatibleStateImageBehavior = false;
            this.paramsListView.View = System.Windows.Forms.View.Details;
            this.paramsListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.paramsListView_ItemCheck);
            // 
            // paramNameColHdr
            // 
            this.paramNameColHdr.Width = 63;
            // 
            // paramValueColHdr
            // 
            this.paramValueColHdr.Width = 101;
            // 
            // exportLabel
            // 
            this.exportLabel.Location = new System.Drawing.Point(10, 5);
            this.exportLabel.Name = "exportLabel";
            this.exportLabel.Size = new System.Drawing.Size(75, 22);
            this.exportLabel.TabIndex = 2;
            this.exportLabel.Text = "label1";
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(95, 5);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 22);
            this.exportButton.TabIndex = 3;
            this.exportButton.Text = "button1";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // SelectiveParamsUpdateScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 492);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.exportLabel);
            this.Controls.Add(this.paramsListView);
            this.Name = "SelectiveParamsUpdateScreen";
            this.Text = "SelectiveParamsUpdateScreen";
            this.Resize += new System.EventHandler(this.SelectiveParamsUpdateScreenResize);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private RALVETEC.Screens.ParameterListView paramsListView;
        private System.Windows.Forms.Label exportLabel;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.ColumnHeader paramNameColHdr;
        private System.Windows.Forms.ColumnHeader paramValueColHdr;
        private System.Windows.Forms.ColumnHeader enableColHdr;
        /// <summary>
        /// Used by exportButton_Click to pick the target folder; its Description is set to a
        /// language text before each time it is shown.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
