/*
 * Shows the state of the dispenser's user-interface buttons and sensors as a field test, or acts
 * as a picker that opens a settings screen for one drink button. Drink buttons sit in a [row,
 * column] grid, and PlatformInit fills in their text, outlet id and per-dispenser layout.
 * PlatformInit must run before the screen is shown, because it also subscribes OnParameterChange
 * and sets platformInitialized, which both the resize handler and the change handler check. Opened
 * for ScreenId.UIB_BUTTONS, the screen turns the matching buttons green while their inputs are
 * active; for other ids a drink-button click opens the screen for that id. Back resets the CSB
 * field-test parameter if this screen set it, unsubscribes and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVVOVIA.Screens.Generated;
using EVVOVIA;
using EVVOVIA.Elements;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Screens;
using WBSD_UI.Screens.Generated;

namespace EVVOVIA.Screens.Custom
{
	/// <summary>
	/// Summary description for UibButtonScreen.
	/// </summary>
	public class UibButtonScreen : StandardScreen
	{
		/// <summary>
		/// Grid size; it also bounds which bit indices OnParameterChange maps onto drink buttons.
		/// </summary>
		private const int UIB_NR_OF_ROWS = 4;
		private const int UIB_NR_OF_COLUMNS = 4;
		/// <summary>
		/// CSB parameter id written directly rather than looked up by name: set to 1 on entry when
		/// an IOB is present and back to 0 on Back.
		/// </summary>
		private const int CSB_TST_FIELD_TEST = 700007;
		/// <summary>
		/// Parameters this screen reacts to, filled in PlatformInit; OnParameterChange ignores any
		/// change whose module and id are not in this list.
		/// </summary>
		private List<Parameter> screenParameters = new List<Parameter>();
		/// <summary>
		/// Mode selector: UIB_BUTTONS shows live input states, while other ids decide which screen
		/// drinkButton_Click opens.
		/// </summary>
		private ScreenId SubScreenId;
		private ParameterStorage parameterStorage;
		/// <summary>
		/// Outlet read from MCB for each drink button; NO_OUTLET disables that button, and the C300
		/// layout checks column 4.
		/// </summary>
		private OutletId[,] outletIds;
		private Button[,] buttons;
		/// <summary>
		/// Set only when the CSB field-test write succeeded, so Back resets only what this screen
		/// turned on.
		/// </summary>
		private bool fCsbTestMode;
		/// <summary>
		/// Signature used to marshal ButtonPressed onto the UI thread with BeginInvoke.
		/// </summary>
		private delegate void ButtonPressedCb(Button control, bool pressed);

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button42;
		private System.Windows.Forms.Button button41;
		private System.Windows.Forms.Button button22;
		private System.Windows.Forms.Button button21;
		private System.Windows.Forms.Button button43;
		private System.Windows.Forms.Button button23;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Button buttonPreselIced;
		private System.Windows.Forms.Button buttonPreselVolume;
		private System.Windows.Forms.Button buttonPreselStrength;
		private System.Windows.Forms.Button buttonLockMode;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuBack;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Button button24;
		private System.Windows.Forms.Button buttonCupSensorBIBR;
		private System.Windows.Forms.Button buttonCupSensorBIBL;
		private System.Windows.Forms.Button buttonCupSensorBIBW;
		private System.Windows.Forms.Button buttonProximity;

		public UibButtonScreen() : base()
		{
			// Required to design the controls
			InitializeComponent();
   			
			// Setup local references to the button in a list
			outletIds = new OutletId[UIB_NR_OF_ROWS, UIB_NR_OF_COLUMNS];
			// Indexed [row, column], where row is the second digit of the button name minus one
			// and column is the first digit minus one; column index 2 and [3,3] have no button, so
			// every loop over the grid must check for null.
			buttons = new Button[UIB_NR_OF_ROWS, UIB_NR_OF_COLUMNS];
			buttons[0, 0] = button11; buttons[1, 0] = button12; buttons[2, 0] = button13; buttons[3, 0] = button14;
			buttons[0, 1] = button21; buttons[1, 1] = button22; buttons[2, 1] = button23; buttons[3, 1] = button24;
			buttons[0, 2] = null; buttons[1, 2] = null; buttons[2, 2] = null; buttons[3, 2] = null;
			buttons[0, 3] = button41; buttons[1, 3] = button42; buttons[2, 3] = button43; buttons[3, 3] = null;
			// A caller that opens this screen as a child opens it for the drink buttons
			// (DisplayOptionsTestScreen: the field test, ScreenId.UIB_BUTTONS).
			selectDrinkButton = true;
		}

		public UibButtonScreen(ScreenId SubScreenId) : this()
		{
			this.SubScreenId = SubScreenId;
		}

		private void ButtonSelectionScreenResize(object sender, 	// object that send 'sender' of event
							   System.EventArgs e)		// Resize event arguments
		{
			if (!this.platformInitialized)
			{
				return;
			}
			// The preset row is laid out again only when AdjustScreenSize returns false.
			if (!this.AdjustScreenSize())
			{
				// Same size between preset buttons at center of screen
				int rightSpaceBetweenPreset = (((this.Size.Width - (10 + (4 * button11.Width) + 20)) / 3));
				int leftSpaceBetweenPreset = (((2 * button11.Width + rightSpaceBetweenPreset) - (3 * buttonPreselIced.Width)) / 2);

				// Y of the preset row: 120 by default, 12 on C600, where the drink grid starts
				// higher.
				int presetButtonY = 120;
				if (Utils.GetDispenserType() == DispenserType.C600)
				{
					presetButtonY = 12;
				}
				buttonPreselIced.Location = new Point(10 + rightSpaceBetweenPreset + this.button11.Width, presetButtonY);
				buttonPreselVolume.Location = new Point(buttonPreselIced.Location.X + buttonPreselIced.Width + leftSpaceBetweenPreset, presetButtonY);
				
				if (Utils.GetDispenserType() == DispenserType.C600)
				{
					// On C600 Stop joins the preset row at the preset size, between Volume and
					// Strength; on other types it keeps a fixed size at the top left.
					buttonStop.Size = new Size(buttonPreselIced.Size.Width, buttonPreselIced.Size.Height);
					buttonStop.Location = new Point(buttonPreselVolume.Location.X + buttonPreselVolume.Width + leftSpaceBetweenPreset, presetButtonY);
					buttonPreselStrength.Location = new Point(buttonStop.Location.X + buttonPreselVolume.Width + leftSpaceBetweenPreset, presetButtonY);
					buttonLockMode.Location = new Point(482, 245);
					buttonProximity.Visible = true;
					buttonCupSensorBIBW.Visible = true;
					buttonCupSensorBIBL.Visible = true;
					buttonCupSensorBIBR.Visible = true;
				}
				else
				{
					buttonStop.Size = new Size(86, 48);
					buttonStop.Location = new Point(12, 12);
					buttonPreselStrength.Location = new Point(buttonPreselVolume.Location.X + buttonPreselVolume.Width + leftSpaceBetweenPreset, presetButtonY);
					buttonLockMode.Location = new Point(534, 338);
					buttonProximity.Visible = false;
					buttonCupSensorBIBW.Visible = false;
					buttonCupSensorBIBL.Visible = false;
					buttonCupSensorBIBR.Visible = false;
				}
				// Overrides the X set in either branch, so Lock mode stays 20 pixels from the
				// right edge at the branch's Y.
				buttonLockMode.Location = new Point(Size.Width - buttonLockMode.Width - 20, buttonLockMode.Location.Y);
			}
		}

		private void InstallEventHandlers()
		{
			// Install events when parameter is changed
			this.parameterStorage.OnParameterChangeHandler += this.OnParameterChange;
		}

		/// <summary>
		/// Called from Back, so the closed screen stops receiving parameter changes.
		/// </summary>
		private void UninstallEventHandlers()
		{
			// Unisntall events when parameter is changed because screen is closed
			this.parameterStorage.OnParameterChangeHandler -= this.OnParameterChange;
		}

		#region
		/// <summary>
		///  Initialize screen
		/// </summary>
		public bool PlatformInit()
		{
			// Repeated calls return at once, so texts, outlet reads and the CSB write happen once
			// per opening; OnClosed clears the flag.
			if (platformInitialized)
			{
				return true;
			}
			// Run the the inits code of the super type which is a more generic screen
			base.PlatformInit();
			
			// PlatformInit contains code more related to the platform to run so this 
			// PlatformInit code is only exectued on the clients GUI platform
			WBSD_UI.Language lang = WBSD_UI.Language.GetLanguage();
			this.parameterStorage = ParameterStorage.GetParameterStorage();
			// Proximity and cup-sensor parameters are watched only on C600, where the resize
			// handler makes their indicators visible.
			if (Utils.GetDispenserType() == DispenserType.C600)
			{
				this.screenParameters.Add(new Parameter("Proximity state screen parameter", Modules.MCB, this.parameterStorage.GetParameterId(Modules.MCB, "PAR_PROXIMITY_STATUS")));
				this.screenParameters.Add(new Parameter("Cup sensors state screen parameter", Modules.MCB, this.parameterStorage.GetParameterId(Modules.MCB, "PAR_CUP_SENSOR_STATUS")));
			}
			// Both button-state words are watched; OnParameterChange maps the bits of READ2 from
			// index 32 upward.
			this.screenParameters.Add(new Parameter("Button state screen parameter", Modules.UIB, this.parameterStorage.GetParameterId(Modules.UIB, "PAR_UIB_BUTTONS_READ1")));
			this.screenParameters.Add(new Parameter("Button state screen parameter", Modules.UIB, this.parameterStorage.GetParameterId(Modules.UIB, "PAR_UIB_BUTTONS_READ2")));

			this.Text = lang.GetText("TXT_SCR_NAME_103", false);	// Screen title is Field test
			this.menuBack.Text = lang.GetText("TXT_MENU_BACK", true);
			this.buttonStop.Text = lang.GetText("TXT_BTN_STOP_STATE", false);
			this.buttonLockMode.Text = lang.GetText("TXT_BTN_LOCK_CLEAR_STATE", false);
			this.buttonPreselIced.Text = lang.GetText("TXT_BTN_PRESEL_ICED_STATE", false);
			this.buttonPreselVolume.Text = lang.GetText("TXT_BTN_PRESEL_VOLUME_STATE", false);
			this.buttonPreselStrength.Text = lang.GetText("TXT_BTN_PRESEL_STRENGTH_STATE", false);

			for (int i = 0; i < UIB_NR_OF_ROWS; i++)
			{
				for (int j = 0; j < UIB_NR_OF_COLUMNS; j++)
				{
					if (this.buttons[i, j] != null)
					{
						// Text and outlet keys use the column digit then the row digit: i = 2, j =
						// 3 gives TXT_BTN43_STATE and PAR_BTN43_OUTLET_ID for button43.
						this.buttons[i, j].Text = lang.GetText("TXT_BTN" + ((j * 10) + i + 11) + "_STATE", false);
						this.outletIds[i, j] = (OutletId)this.parameterStorage.Get(Modules.MCB, "PAR_BTN" + (j+1) + (i+1) + "_OUTLET_ID");
						if (this.outletIds[i,j] == OutletId.NO_OUTLET)
						{
							this.buttons[i, j].Enabled = false;
						}
					}
				}
			}

			// In picker mode the function buttons and sensor indicators are disabled, and only
			// drink buttons with an outlet stay usable.
			if (this.SubScreenId != ScreenId.UIB_BUTTONS)
			{
				this.buttonStop.Enabled = false;
				this.buttonLockMode.Enabled = false;
				this.buttonPreselIced.Enabled = false;
				this.buttonPreselVolume.Enabled = false;
				this.buttonPreselStrength.Enabled = false;
				this.buttonProximity.Enabled = false;
				this.buttonCupSensorBIBW.Enabled = false;
				this.buttonCupSensorBIBL.Enabled = false;
				this.buttonCupSensorBIBR.Enabled = false;
			}
			else
			{
				this.buttonPreselStrength.Enabled = (Utils.GetDispenserType() != DispenserType.C600);
				// Field test on CSB is requested only when an IOB is available; fCsbTestMode
				// records success so Back can reset it.
				if (this.parameterStorage.Get(Modules.MCB, "PAR_IOB_AVAILABLE") != 0)
				{
					if (this.parameterStorage.Set(Modules.CSB, CSB_TST_FIELD_TEST, 1,-1))
					{
						this.fCsbTestMode = true;
					}
				}
			}
			// When SO is enabled, the column-4 buttons on C300 and the column-2 buttons on C600
			// are disabled below.
			bool bIsSOEnable = (this.parameterStorage.Get(Modules.MCB, "PAR_SO_ENABLED") != 0);

			// These positions override the designer layout for each dispenser type; C700 and
			// unknown types keep it.
			switch (Utils.GetDispenserType())
			{   
				case DispenserType.C100:
					this.buttons[0, 0].Location = new System.Drawing.Point(100, 155);
					this.buttons[1, 0].Location = new System.Drawing.Point(100, 209);
					this.buttons[2, 0].Location = new System.Drawing.Point(100, 263);
					this.buttons[3, 0].Visible = false;

					this.buttons[0, 1].Visible = false;
					this.buttons[1, 1].Visible = false;
					this.buttons[2, 1].Visible = false;
					this.buttons[3, 1].Visible = false;

					this.buttons[0, 3].Location = new System.Drawing.Point(380, 155);
					this.buttons[1, 3].Location = new System.Drawing.Point(380, 209);
					this.buttons[2, 3].Location = new System.Drawing.Point(380, 263);

					break;
				case DispenserType.C160:
					this.buttons[0, 0].Location = new System.Drawing.Point(100, 155);
					this.buttons[1, 0].Location = new System.Drawing.Point(100, 209);
					this.buttons[2, 0].Location = new System.Drawing.Point(100, 263);
					this.buttons[3, 0].Visible = false;

					this.buttons[0, 1].Visible = false;
					this.buttons[1, 1].Visible = false;
					this.buttons[2, 1].Visible = false;
					this.buttons[3, 1].Visible = false;

					this.buttons[0, 3].Visible = false;
					this.buttons[1, 3].Location = new System.Drawing.Point(380, 209);
					this.buttons[2, 3].Location = new System.Drawing.Point(380, 263);
					break;
				case DispenserType.C300:
					// If column 4 holds the left, water and right outlets, only those three
					// buttons are shown, side by side in one row.
					if (this.outletIds[0, 3] == OutletId.LEFT_OUTLET && 
						this.outletIds[1, 3] == OutletId.WATER_OUTLET && 
						this.outletIds[2, 3] == OutletId.RIGHT_OUTLET)
					{
						this.buttons[0, 0].Visible = false;
						this.buttons[1, 0].Visible = false;
						this.buttons[2, 0].Visible = false;
						this.buttons[3, 0].Visible = false;

						this.buttons[0, 1].Visible = false;
						this.buttons[1, 1].Visible = false;
						this.buttons[2, 1].Visible = false;
						this.buttons[3, 1].Visible = false;

						this.buttons[0, 3].Location = new System.Drawing.Point(60, 263);
						this.buttons[1, 3].Location = new System.Drawing.Point(240, 263);
						this.buttons[2, 3].Location = new System.Drawing.Point(420, 263);

					}
					else
					{
						this.buttons[0, 0].Location = new System.Drawing.Point(60, 155);
						this.buttons[1, 0].Location = new System.Drawing.Point(60, 209);
						this.buttons[2, 0].Location = new System.Drawing.Point(60, 263);
						this.buttons[3, 0].Visible = false;

						this.buttons[0, 1].Visible = false;
						this.buttons[1, 1].Location = new System.Drawing.Point(240, 209);
						this.buttons[2, 1].Location = new System.Drawing.Point(240, 263);
						this.buttons[3, 1].Visible = false;

						this.buttons[0, 3].Location = new System.Drawing.Point(420, 155);
						this.buttons[1, 3].Location = new System.Drawing.Point(420, 209);
						this.buttons[2, 3].Location = new System.Drawing.Point(420, 263);
					}
					if (bIsSOEnable)
					{
						this.buttons[0, 3].Enabled = false;
						this.buttons[1, 3].Enabled = false;
						this.buttons[2, 3].Enabled = false;
					}
					break;
				case DispenserType.C600:
					this.buttons[0, 0].Location = new System.Drawing.Point(60, 65);
					this.buttons[1, 0].Location = new System.Drawing.Point(60, 119);
					this.buttons[2, 0].Location = new System.Drawing.Point(60, 173);
					this.buttons[3, 0].Location = new System.Drawing.Point(60, 227);

					this.buttons[0, 1].Location = new System.Drawing.Point(240, 65);
					this.buttons[1, 1].Location = new System.Drawing.Point(240, 119);
					this.buttons[2, 1].Location = new System.Drawing.Point(240, 173);
					this.buttons[3, 1].Location = new System.Drawing.Point(240, 227);
					if (bIsSOEnable)
					{
						this.buttons[0, 1].Enabled = false;
						this.buttons[1, 1].Enabled = false;
						this.buttons[2, 1].Enabled = false;
						this.buttons[3, 1].Enabled = false;
					}

					this.buttons[0, 3].Location = new System.Drawing.Point(420, 65);
					this.buttons[1, 3].Location = new System.Drawing.Point(420, 119);
					this.buttons[2, 3].Location = new System.Drawing.Point(420, 173);
					break;
				case DispenserType.C700:
					break;
				default:
					break;
			}

			// The handler is installed before platformInitialized is set, so changes arriving in
			// between are dropped by the guard in OnParameterChange.
			this.InstallEventHandlers();
			this.platformInitialized = true;
			return true;
		}

		public void OnParameterChange(object sender, ParameterChangeArgs e)
		{
			// Live states are shown only in field-test mode and after PlatformInit.
			if (!this.platformInitialized || this.SubScreenId != ScreenId.UIB_BUTTONS)
			{
				return;
			}
			Parameter param = e.Parameter;
			if (!this.screenParameters.Exists(delegate(Parameter t) { return t.Module == param.Module && t.Id == param.Id; }))
				return;

			if (param.Id == this.parameterStorage.GetParameterId(Modules.MCB, "PAR_PROXIMITY_STATUS"))
			{
				this.ButtonPressed(this.buttonProximity, (param.Value != 0));
				return;
			}
			
			if (param.Id == this.parameterStorage.GetParameterId(Modules.MCB, "PAR_CUP_SENSOR_STATUS"))
			{
				// Cup-sensor bits: 0x01 drives W, 0x02 drives L and 0x08 drives R; other bits are
				// not shown.
				this.ButtonPressed(this.buttonCupSensorBIBW, ((param.Value & 0x01) != 0));
				this.ButtonPressed(this.buttonCupSensorBIBL, ((param.Value & 0x02) != 0));
				this.ButtonPressed(this.buttonCupSensorBIBR, ((param.Value & 0x08) != 0));
				return;
			}
				
			bool pressed;
			// Bits are scanned from the most significant one: i = 0 tests 0x80000000, so bit index
			// i is bit 31 - i of the value.
			for (int i = 0; i < 32; i++)
			{
				pressed = false;
				if ((param.Value & (0x80000000 >> i)) != 0)
				{
					pressed = true;
				}
				int position = 0;
				if (param.Id == this.parameterStorage.GetParameterId(Modules.UIB, "PAR_UIB_BUTTONS_READ2"))
				{
					position = 32; // Offset by 32 if the second DI module is used when using bit-index
				}
				else
				{
					// DI/O module, which is only available after 32-bit index 31!
					Button buttonControl = null;
					// In READ1, indices 0 to 4 drive the function buttons; they fall in column 0,
					// which the grid test below skips.
					switch (i) {
						case 0:
							buttonControl = this.buttonStop;
							break;
						case 1:
							buttonControl = this.buttonLockMode;
							break;
						case 2:
							buttonControl = this.buttonPreselIced;
							break;
						case 3:
							buttonControl = this.buttonPreselVolume;
							break;
						case 4:
							buttonControl = this.buttonPreselStrength;
							break;
					}
					if (buttonControl != null)
					{
						// Changes may arrive off the UI thread, so the update is queued with
						// BeginInvoke when needed.
						if (this.buttonStop.InvokeRequired)
						{
							ButtonPressedCb d = new ButtonPressedCb(ButtonPressed);
							buttonControl.BeginInvoke(d, new object[]{buttonControl, pressed});
						}
						else
						{
							ButtonPressed( buttonControl, pressed);
						}
					}
				}
				// The index's tens digit is the 1-based column and its units digit the row: READ1
				// bit 11 gives column 1, row 1, which is buttons[1, 0] (button12); READ2 bit 8
				// gives 40, which is buttons[0, 3] (button41). Rows above 3 and columns 0 or above
				// 4 have no button.
				int column = (i + position) / 10;
				int row = (i + position) - (column * 10);
				if (row >= 0 && row < UIB_NR_OF_ROWS && column > 0 && column <= UIB_NR_OF_COLUMNS)
				{
					column--;
					if (this.buttons[row, column] != null)
					{
						if (this.buttons[row, column].InvokeRequired)
						{
							ButtonPressedCb d = new ButtonPressedCb(ButtonPressed);
							this.buttons[row, column].BeginInvoke(d, new object[]{this.buttons[row, column], pressed});
						}
						else
						{
							ButtonPressed( this.buttons[row, column], pressed);
						}
					}
				}
			}
		}
		/// <summary>
		/// Green marks an active input; the system control colour marks an idle one.
		/// </summary>
		private void ButtonPressed(Button control,		// Button control to update
			bool pressed)
		{
			if (pressed)
			{
				control.BackColor = System.Drawing.Color.Green;
			}
			else
			{
				control.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		#endregion

		private void backMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.fCsbTestMode)
			{
				parameterStorage.Set(Modules.CSB, CSB_TST_FIELD_TEST, 0,-1);
			}
			this.UninstallEventHandlers();
			this.Close();
		}

		/// <summary>
		/// Finds the clicked button in the grid and opens the settings screen for SubScreenId
		/// modally, passing the button's column and row as 1-based numbers.
		/// </summary>
		private void drinkButton_Click(object sender, System.EventArgs e)
		{
			StandardScreen nextScreen = null;
			for (int i = 0; i < UIB_NR_OF_ROWS; i++)
			{
				for (int j = 0; j < UIB_NR_OF_COLUMNS; j++)
				{
					if (this.buttons[i, j] != null && sender.Equals(this.buttons[i, j]))
					{
						switch(this.SubScreenId)
						{
							case ScreenId.COUNTERS:
								nextScreen = new CountersScreen();
								break;
							case ScreenId.DRINK_SETTINGS:
								nextScreen = new DrinkSettingsScreen();
								break;
							case ScreenId.COIN_ACCEPTOR:
								nextScreen = new CoinAcceptorScreen();
								break;
							case ScreenId.COIN_CHANGER:
								nextScreen = new CoinChangerScreen();
								break;
                            case ScreenId.CARD_SYSTEM:
                                nextScreen = new CardSystemScreen();
                                break;
                            case ScreenId.WAITER_SYSTEM:
                                nextScreen = new WaiterSystemScreen();
                                break;
                            // Unsupported ids are logged and nothing opens.
                            default:
								Utils.GetLog().ErrorFormat("Drink button selection screen not supported ({0})", this.SubScreenId); 
								break;
						}
						if (nextScreen != null)
						{
							try
							{
								// Column first, then row, matching the button name: button23, at
								// buttons[2, 1], becomes DrinkButton(2, 3).
								nextScreen.DrinkButton = new DrinkButton(j + 1, i + 1);
								if (nextScreen.PlatformInit())
								{
									// The screen is registered with the main form only while its
									// modal dialog is open; if PlatformInit returns false nothing
									// opens.
									WBSDForm.GetWBSDForm().AddScreenToList(nextScreen);
									nextScreen.ShowDialog();
									WBSDForm.GetWBSDForm().RemoveScreenFromList(nextScreen);
								}
							}
							catch (AppException ex)
							{
								WBSD_UI.Language lang = WBSD_UI.Language.GetLanguage();
								MessageBox.Show(ex.Message, lang.GetText("TXT_UI_MESSAGE_01", false));
							}
						}
						// Each button appears once, so the search stops at the first match.
						return;
					}
				}
			}
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// Clearing the flag makes PlatformInit run again if this instance is reopened; the
			// resize handler is detached here.
			this.platformInitialized = false;
			this.Resize -= new EventHandler(this.ButtonSelectionScreenResize);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer defaults that PlatformInit and the resize handler later move; each drink
		/// button's Click goes to drinkButton_Click, while the function and sensor buttons have no
		/// click handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.button42 = new System.Windows.Forms.Button();
			this.button41 = new System.Windows.Forms.Button();
			this.button22 = new System.Windows.Forms.Button();
			this.button21 = new System.Windows.Forms.Button();
			this.button43 = new System.Windows.Forms.Button();
			this.button23 = new System.Windows.Forms.Button();
			this.button12 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.buttonPreselIced = new System.Windows.Forms.Button();
			this.buttonPreselVolume = new System.Windows.Forms.Button();
			this.buttonPreselStrength = new System.Windows.Forms.Button();
			this.buttonLockMode = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuBack = new System.Windows.Forms.MenuItem();
			this.button14 = new System.Windows.Forms.Button();
			this.button24 = new System.Windows.Forms.Button();
			this.buttonCupSensorBIBR = new System.Windows.Forms.Button();
			this.buttonCupSensorBIBL = new System.Windows.Forms.Button();
			this.buttonCupSensorBIBW = new System.Windows.Forms.Button();
			this.buttonProximity = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button42
			// 
			this.button42.Location = new System.Drawing.Point(420, 119);
			this.button42.Name = "button42";
			this.button42.Size = new System.Drawing.Size(148, 48);
			this.button42.TabIndex = 10;
			this.button42.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button41
			// 
			this.button41.Location = new System.Drawing.Point(420, 65);
			this.button41.Name = "button41";
			this.button41.Size = new System.Drawing.Size(148, 48);
			this.button41.TabIndex = 9;
			this.button41.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button22
			// 
			this.button22.Location = new System.Drawing.Point(240, 119);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(148, 48);
			this.button22.TabIndex = 6;
			this.button22.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button21
			// 
			this.button21.Location = new System.Drawing.Point(240, 65);
			this.button21.Name = "button21";
			this.button21.Size = new System.Drawing.Size(148, 48);
			this.button21.TabIndex = 5;
			this.button21.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button43
			// 
			this.button43.Location = new System.Drawing.Point(420, 173);
			this.button43.Name = "button43";
			this.button43.Size = new System.Drawing.Size(148, 48);
			this.button43.TabIndex = 11;
			this.button43.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button23
			// 
			this.button23.Location = new System.Drawing.Point(240, 173);
			this.button23.Name = "button23";
			this.button23.Size = new System.Drawing.Size(148, 48);
			this.button23.TabIndex = 7;
			this.button23.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(60, 119);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(148, 48);
			this.button12.TabIndex = 2;
			this.button12.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(60, 65);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(148, 48);
			this.button11.TabIndex = 1;
			this.button11.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(60, 173);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(148, 48);
			this.button13.TabIndex = 3;
			this.button13.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(382, 12);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(90, 25);
			this.buttonStop.TabIndex = 13;
			// 
			// buttonPreselIced
			// 
			this.buttonPreselIced.Location = new System.Drawing.Point(167, 12);
			this.buttonPreselIced.Name = "buttonPreselIced";
			this.buttonPreselIced.Size = new System.Drawing.Size(90, 25);
			this.buttonPreselIced.TabIndex = 14;
			// 
			// buttonPreselVolume
			// 
			this.buttonPreselVolume.Location = new System.Drawing.Point(273, 12);
			this.buttonPreselVolume.Name = "buttonPreselVolume";
			this.buttonPreselVolume.Size = new System.Drawing.Size(90, 25);
			this.buttonPreselVolume.TabIndex = 15;
			// 
			// buttonPreselStrength
			// 
			this.buttonPreselStrength.Location = new System.Drawing.Point(488, 12);
			this.buttonPreselStrength.Name = "buttonPreselStrength";
			this.buttonPreselStrength.Size = new System.Drawing.Size(90, 25);
			this.buttonPreselStrength.TabIndex = 16;
			// 
			// buttonLockMode
			// 
			this.buttonLockMode.Location = new System.Drawing.Point(482, 237);
			this.buttonLockMode.Name = "buttonLockMode";
			this.buttonLockMode.Size = new System.Drawing.Size(86, 48);
			this.buttonLockMode.TabIndex = 17;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuBack});
			// 
			// menuBack
			// 
			this.menuBack.Index = 0;
			this.menuBack.Text = "Back";
			this.menuBack.Click += new System.EventHandler(this.backMenuItem_Click);
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(60, 227);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(148, 48);
			this.button14.TabIndex = 4;
			this.button14.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// button24
			// 
			this.button24.Location = new System.Drawing.Point(240, 227);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(148, 48);
			this.button24.TabIndex = 8;
			this.button24.Click += new System.EventHandler(this.drinkButton_Click);
			// 
			// buttonCupSensorBIBR
			// 
			this.buttonCupSensorBIBR.Location = new System.Drawing.Point(268, 325);
			this.buttonCupSensorBIBR.Name = "buttonCupSensorBIBR";
			this.buttonCupSensorBIBR.Size = new System.Drawing.Size(90, 25);
			this.buttonCupSensorBIBR.TabIndex = 22;
			// 
			// buttonCupSensorBIBL
			// 
			this.buttonCupSensorBIBL.Location = new System.Drawing.Point(88, 325);
			this.buttonCupSensorBIBL.Name = "buttonCupSensorBIBL";
			this.buttonCupSensorBIBL.Size = new System.Drawing.Size(90, 25);
			this.buttonCupSensorBIBL.TabIndex = 21;
			// 
			// buttonCupSensorBIBW
			// 
			this.buttonCupSensorBIBW.Location = new System.Drawing.Point(448, 325);
			this.buttonCupSensorBIBW.Name = "buttonCupSensorBIBW";
			this.buttonCupSensorBIBW.Size = new System.Drawing.Size(90, 25);
			this.buttonCupSensorBIBW.TabIndex = 20;
			// 
			// buttonProximity
			// 
			this.buttonProximity.Location = new System.Drawing.Point(167, 390);
			this.buttonProximity.Name = "buttonProximity";
			this.buttonProximity.Size = new System.Drawing.Size(305, 25);
			this.buttonProximity.TabIndex = 23;
			// 
			// UibButtonScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(648, 433);
			this.Controls.Add(this.buttonProximity);
			this.Controls.Add(this.buttonCupSensorBIBR);
			this.Controls.Add(this.buttonCupSensorBIBL);
			this.Controls.Add(this.buttonCupSensorBIBW);
			this.Controls.Add(this.button24);
			this.Controls.Add(this.button14);
			this.Controls.Add(this.buttonLockMode);
			this.Controls.Add(this.buttonPreselStrength);
			this.Controls.Add(this.buttonPreselVolume);
			this.Controls.Add(this.buttonPreselIced);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.button42);
			this.Controls.Add(this.button41);
			this.Controls.Add(this.button22);
			this.Controls.Add(this.button21);
			this.Controls.Add(this.button43);
			this.Controls.Add(this.button23);
			this.Controls.Add(this.button12);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.button13);
			this.Menu = this.mainMenu1;
			this.Name = "UibButtonScreen";
			this.ShowInTaskbar = false;
			this.Text = "UibButtonScreen";
			this.Resize += new System.EventHandler(this.ButtonSelectionScreenResize);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
