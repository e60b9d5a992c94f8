/*
 * Shows sixteen rows, each pairing a caption label with a value label that a Unitless element ties
 * to a parameter of Modules.PIB. The constructor builds the labels and hooks the Resize handler
 * through InitializeComponent. PlatformInit then creates the Unitless elements, adds them to
 * stateElements, fills the captions from Language, and only then sets platformInitialized and
 * calls InitScreenSize. The Resize handler does nothing until that flag is set; after that it lays
 * the rows out as two columns sized from the client width. OnClosed clears the flag and detaches
 * the Resize handler.
 */
namespace EVVOVIA.Screens.Generated
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using log4net;

  using WBSD_UI.Elements.State;
  using WBSD_UI;
  using WBSD_UI.Screens;

  /// <summary>
  /// Screen whose layout and bindings are fixed in code: sixteen rows, each held in one Unitless
  /// field and two Label fields that share the same index.
  /// </summary>
  public class CCAuditScreen : ActionScreen
  {
    /// <summary>
    /// Unitless element for row n; PlatformInit constructs it with labelNa and labelNb and binds it
    /// to that row's parameter. All sixteen stay null until PlatformInit runs.
    /// </summary>
    private Unitless unitless0;
    private Unitless unitless1;
    private Unitless unitless2;
    private Unitless unitless3;
    private Unitless unitless4;
    private Unitless unitless5;
    private Unitless unitless6;
    private Unitless unitless7;
    private Unitless unitless8;
    private Unitless unitless9;
    private Unitless unitless10;
    private Unitless unitless11;
    private Unitless unitless12;
    private Unitless unitless13;
    private Unitless unitless14;
    private Unitless unitless15;

    /// <summary>
    /// For row n, labelNa holds the caption, which PlatformInit sets from Language, and labelNb is
    /// the second label handed to the row's Unitless. InitializeComponent creates all of them with
    /// the placeholder text "label".
    /// </summary>
    private System.Windows.Forms.Label label0a;
    private System.Windows.Forms.Label label0b;
    private System.Windows.Forms.Label label1a;
    private System.Windows.Forms.Label label1b;
    private System.Windows.Forms.Label label2a;
    private System.Windows.Forms.Label label2b;
    private System.Windows.Forms.Label label3a;
    private System.Windows.Forms.Label label3b;
    private System.Windows.Forms.Label label4a;
    private System.Windows.Forms.Label label4b;
    private System.Windows.Forms.Label label5a;
    private System.Windows.Forms.Label label5b;
    private System.Windows.Forms.Label label6a;
    private System.Windows.Forms.Label label6b;
    private System.Windows.Forms.Label label7a;
    private System.Windows.Forms.Label label7b;
    private System.Windows.Forms.Label label8a;
    private System.Windows.Forms.Label label8b;
    private System.Windows.Forms.Label label9a;
    private System.Windows.Forms.Label label9b;
    private System.Windows.Forms.Label label10a;
    private System.Windows.Forms.Label label10b;
    private System.Windows.Forms.Label label11a;
    private System.Windows.Forms.Label label11b;
    private System.Windows.Forms.Label label12a;
    private System.Windows.Forms.Label label12b;
    private System.Windows.Forms.Label label13a;
    private System.Windows.Forms.Label label13b;
    private System.Windows.Forms.Label label14a;
    private System.Windows.Forms.Label label14b;
    private System.Windows.Forms.Label label15a;
    private System.Windows.Forms.Label label15b;

    // Required designer variable.
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent has already attached CCAuditScreenResize, so the flag is cleared to make
    /// resize events ignored until PlatformInit has built the Unitless elements and captions.
    /// </summary>
    public CCAuditScreen()
    {
      InitializeComponent();

      platformInitialized = false;
    }

    /// <summary>
    /// Lays the labels out as two columns that follow the client width, running only after
    /// PlatformInit and only when the size has actually changed.
    /// </summary>
    private void CCAuditScreenResize (object sender, System.EventArgs e)
    {
      // Before PlatformInit finishes, the captions and bindings are not ready yet, so resizing is
      // skipped.
      if (!platformInitialized)
      {
        return;
      }

      // When AdjustScreenSize returns true, this pass returns before prevSize is updated, so the
      // next Resize event still compares against the old size.
      if (AdjustScreenSize())
      {
        return;
      }

      // Identical sizes are ignored, so repeated Resize events with no change in size do not
      // reposition all 32 labels again.
      if (prevSize == Size)
      {
        return;
      }

      // The size is recorded before layout begins, so it is what the next event is compared
      // against.
      prevSize = Size;

      // Suspending layout batches the 32 ResizeElement calls into one layout change, which
      // ResumeLayout applies at the end.
      this.SuspendLayout();

      // Three 10 px margins (left edge, column gap, right edge) are taken off and the rest is
      // split in half with integer division. At a client width of 640, width is (640 - 30) / 2 =
      // 305. Each caption then gets 10 and 305, and each value label gets 10 + 305 + 10 = 325 and
      // 305 - 13 = 292. At width 241, width is 211 / 2 = 105.
      int width = (ClientSize.Width - 30)/ 2;

      ResizeElement(label0a, 10, width, 1);
      // The value column begins one 10 px gap to the right of the caption column and is passed a
      // width 13 px smaller than the caption column's width.
      ResizeElement(label0b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label1a, 10, width, 1);
      ResizeElement(label1b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label2a, 10, width, 1);
      ResizeElement(label2b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label3a, 10, width, 1);
      ResizeElement(label3b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label4a, 10, width, 1);
      ResizeElement(label4b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label5a, 10, width, 1);
      ResizeElement(label5b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label6a, 10, width, 1);
      ResizeElement(label6b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label7a, 10, width, 1);
      ResizeElement(label7b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label8a, 10, width, 1);
      ResizeElement(label8b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label9a, 10, width, 1);
      ResizeElement(label9b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label10a, 10, width, 1);
      ResizeElement(label10b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label11a, 10, width, 1);
      ResizeElement(label11b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label12a, 10, width, 1);
      ResizeElement(label12b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label13a, 10, width, 1);
      ResizeElement(label13b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label14a, 10, width, 1);
      ResizeElement(label14b, 10 + width + 10 * 1,
                                width - 13, 1);

      ResizeElement(label15a, 10, width, 1);
      ResizeElement(label15b, 10 + width + 10 * 1,
                                width - 13, 1);

      // Passing false resumes layout without forcing an immediate layout pass; the new bounds
      // apply on the next layout.
      this.ResumeLayout(false);
    }

    #region Implementation of UserScreen
    /// <summary>
    /// Builds the bindings and captions once and returns true; while platformInitialized is set, a
    /// second call returns at once, so rows are not added to stateElements twice.
    /// </summary>
    override public bool PlatformInit()
    {
      if (platformInitialized)
      {
        return true;
      }

      // The base initialisation runs before any element is added to stateElements.
      base.PlatformInit();


      // Every row follows the same steps. Construct the Unitless from its caption and value
      // labels, limit its domain to 0 through int.MaxValue, and make it listen to a named PIB
      // parameter with its number. Then add it to stateElements, allow the same five dispenser
      // types, C100, C160, C300, C600 and C700, and call Update last, once everything else is set.
      // To add a row, repeat these steps and also add labels, layout, captions and controls with
      // the same index.
      unitless0 = new Unitless(label0a, label0b);
      unitless0.SetDomain(0, int.MaxValue);
      unitless0.ListenTo(new Parameter("PAR_CC_MANUFACTURER_CODE", Modules.PIB,
                                       2031));
      // Registration in the base class's stateElements list happens before the dispenser types are
      // added and before Update.
      stateElements.Add(unitless0);
      unitless0.AddDispenserType(DispenserType.C100);
      unitless0.AddDispenserType(DispenserType.C160);
      unitless0.AddDispenserType(DispenserType.C300);
      unitless0.AddDispenserType(DispenserType.C600);
      unitless0.AddDispenserType(DispenserType.C700);
      // Update runs only after the domain, parameter and dispenser types are in place.
      unitless0.Update();
      unitless1 = new Unitless(label1a, label1b);
      unitless1.SetDomain(0, int.MaxValue);
      unitless1.ListenTo(new Parameter("PAR_CC_VALUE_OVERPAY", Modules.PIB,
                                       2007));
      stateElements.Add(unitless1);
      unitless1.AddDispenserType(DispenserType.C100);
      unitless1.AddDispenserType(DispenserType.C160);
      unitless1.AddDispenserType(DispenserType.C300);
      unitless1.AddDispenserType(DispenserType.C600);
      unitless1.AddDispenserType(DispenserType.C700);
      unitless1.Update();
      unitless2 = new Unitless(label2a, label2b);
      unitless2.SetDomain(0, int.MaxValue);
      unitless2.ListenTo(new Parameter("PAR_CC_MONEY_IN_CASHBOX", Modules.PIB,
                                       2005));
      stateElements.Add(unitless2);
      unitless2.AddDispenserType(DispenserType.C100);
      unitless2.AddDispenserType(DispenserType.C160);
      unitless2.AddDispenserType(DispenserType.C300);
      unitless2.AddDispenserType(DispenserType.C600);
      unitless2.AddDispenserType(DispenserType.C700);
      unitless2.Update();
      unitless3 = new Unitless(label3a, label3b);
      unitless3.SetDomain(0, int.MaxValue);
      unitless3.ListenTo(new Parameter("PAR_CC_MONEY_COLLECTED", Modules.PIB,
                                       2006));
      stateElements.Add(unitless3);
      unitless3.AddDispenserType(DispenserType.C100);
      unitless3.AddDispenserType(DispenserType.C160);
      unitless3.AddDispenserType(DispenserType.C300);
      unitless3.AddDispenserType(DispenserType.C600);
      unitless3.AddDispenserType(DispenserType.C700);
      unitless3.Update();
      unitless4 = new Unitless(label4a, label4b);
      unitless4.SetDomain(0, int.MaxValue);
      unitless4.ListenTo(new Parameter("PAR_CC_NOOF_SLUGS", Modules.PIB,
                                       2002));
      stateElements.Add(unitless4);
      unitless4.AddDispenserType(DispenserType.C100);
      unitless4.AddDispenserType(DispenserType.C160);
      unitless4.AddDispenserType(DispenserType.C300);
      unitless4.AddDispenserType(DispenserType.C600);
      unitless4.AddDispenserType(DispenserType.C700);
      unitless4.Update();
      unitless5 = new Unitless(label5a, label5b);
      unitless5.SetDomain(0, int.MaxValue);
      unitless5.ListenTo(new Parameter("PAR_CC_NOOF_TOKENS", Modules.PIB,
                                       2001));
      stateElements.Add(unitless5);
      unitless5.AddDispenserType(DispenserType.C100);
      unitless5.AddDispenserType(DispenserType.C160);
      unitless5.AddDispenserType(DispenserType.C300);
      unitless5.AddDispenserType(DispenserType.C600);
      unitless5.AddDispenserType(DispenserType.C700);
      unitless5.Update();
      unitless6 = new Unitless(label6a, label6b);
      unitless6.SetDomain(0, int.MaxValue);
      unitless6.ListenTo(new Parameter("PAR_CC_DISPENSED_CHANGE", Modules.PIB,
                                       2009));
      stateElements.Add(unitless6);
      unitless6.AddDispenserType(DispenserType.C100);
      unitless6.AddDispenserType(DispenserType.C160);
      unitless6.AddDispenserType(DispenserType.C300);
      unitless6.AddDispenserType(DispenserType.C600);
      unitless6.AddDispenserType(DispenserType.C700);
      unitless6.Update();
      unitless7 = new Unitless(label7a, label7b);
      unitless7.SetDomain(0, int.MaxValue);
      unitless7.ListenTo(new Parameter("PAR_CC_TURNOVER_TOTAL", Modules.PIB,
                                       202010));
      stateElements.Add(unitless7);
      unitless7.AddDispenserType(DispenserType.C100);
      unitless7.AddDispenserType(DispenserType.C160);
      unitless7.AddDispenserType(DispenserType.C300);
      unitless7.AddDispenserType(DispenserType.C600);
      unitless7.AddDispenserType(DispenserType.C700);
      unitless7.Update();
      unitless8 = new Unitless(label8a, label8b);
      unitless8.SetDomain(0, int.MaxValue);
      unitless8.ListenTo(new Parameter("PAR_CC_MANUAL_FILLING", Modules.PIB,
                                       2008));
      stateElements.Add(unitless8);
      unitless8.AddDispenserType(DispenserType.C100);
      unitless8.AddDispenserType(DispenserType.C160);
      unitless8.AddDispenserType(DispenserType.C300);
      unitless8.AddDispenserType(DispenserType.C600);
      unitless8.AddDispenserType(DispenserType.C700);
      unitless8.Update();
      unitless9 = new Unitless(label9a, label9b);
      unitless9.SetDomain(0, int.MaxValue);
      unitless9.ListenTo(new Parameter("PAR_CC_MANUAL_DISPENSED", Modules.PIB,
                                       2010));
      stateElements.Add(unitless9);
      unitless9.AddDispenserType(DispenserType.C100);
      unitless9.AddDispenserType(DispenserType.C160);
      unitless9.AddDispenserType(DispenserType.C300);
      unitless9.AddDispenserType(DispenserType.C600);
      unitless9.AddDispenserType(DispenserType.C700);
      unitless9.Update();
      unitless10 = new Unitless(label10a, label10b);
      unitless10.SetDomain(0, int.MaxValue);
      unitless10.ListenTo(new Parameter("PAR_CC_MONEY_COIN_SYSTEM", Modules.PIB,
                                       2016));
      stateElements.Add(unitless10);
      unitless10.AddDispenserType(DispenserType.C100);
      unitless10.AddDispenserType(DispenserType.C160);
      unitless10.AddDispenserType(DispenserType.C300);
      unitless10.AddDispenserType(DispenserType.C600);
      unitless10.AddDispenserType(DispenserType.C700);
      unitless10.Update();
      unitless11 = new Unitless(label11a, label11b);
      unitless11.SetDomain(0, int.MaxValue);
      unitless11.ListenTo(new Parameter("PAR_CC_MONEY_TO_TUBES", Modules.PIB,
                                       2004));
      stateElements.Add(unitless11);
      unitless11.AddDispenserType(DispenserType.C100);
      unitless11.AddDispenserType(DispenserType.C160);
      unitless11.AddDispenserType(DispenserType.C300);
      unitless11.AddDispenserType(DispenserType.C600);
      unitless11.AddDispenserType(DispenserType.C700);
      unitless11.Update();
      unitless12 = new Unitless(label12a, label12b);
      unitless12.SetDomain(0, int.MaxValue);
      unitless12.ListenTo(new Parameter("PAR_CC_MONEY_TUBE1", Modules.PIB,
                                       2011));
      stateElements.Add(unitless12);
      unitless12.AddDispenserType(DispenserType.C100);
      unitless12.AddDispenserType(DispenserType.C160);
      unitless12.AddDispenserType(DispenserType.C300);
      unitless12.AddDispenserType(DispenserType.C600);
      unitless12.AddDispenserType(DispenserType.C700);
      unitless12.Update();
      unitless13 = new Unitless(label13a, label13b);
      unitless13.SetDomain(0, int.MaxValue);
      unitless13.ListenTo(new Parameter("PAR_CC_MONEY_TUBE2", Modules.PIB,
                                       2012));
      stateElements.Add(unitless13);
      unitless13.AddDispenserType(DispenserType.C100);
      unitless13.AddDispenserType(DispenserType.C160);
      unitless13.AddDispenserType(DispenserType.C300);
      unitless13.AddDispenserType(DispenserType.C600);
      unitless13.AddDispenserType(DispenserType.C700);
      unitless13.Update();
      unitless14 = new Unitless(label14a, label14b);
      unitless14.SetDomain(0, int.MaxValue);
      unitless14.ListenTo(new Parameter("PAR_CC_MONEY_TUBE3", Modules.PIB,
                                       2013));
      stateElements.Add(unitless14);
      unitless14.AddDispenserType(DispenserType.C100);
      unitless14.AddDispenserType(DispenserType.C160);
      unitless14.AddDispenserType(DispenserType.C300);
      unitless14.AddDispenserType(DispenserType.C600);
      unitless14.AddDispenserType(DispenserType.C700);
      unitless14.Update();
      unitless15 = new Unitless(label15a, label15b);
      unitless15.SetDomain(0, int.MaxValue);
      unitless15.ListenTo(new Parameter("PAR_CC_MONEY_TUBE4", Modules.PIB,
                                       2014));
      stateElements.Add(unitless15);
      unitless15.AddDispenserType(DispenserType.C100);
      unitless15.AddDispenserType(DispenserType.C160);
      unitless15.AddDispenserType(DispenserType.C300);
      unitless15.AddDispenserType(DispenserType.C600);
      unitless15.AddDispenserType(DispenserType.C700);
      unitless15.Update();

      // The fixed 640 by 480 size replaces the designer's 240 by 268 client size. The Resize event
      // it may raise is ignored, because platformInitialized is still false here.
      Size = new System.Drawing.Size(640, 480);

      // One Language instance supplies the screen title and all sixteen captions.
      Language language = Language.GetLanguage();

      // The title is looked up with false as the second argument, while every caption below uses
      // true.
      this.Text = language.GetText("TXT_SCR_NAME_14", false);

      // Each caption key is the bound parameter's name with "TXT_" in front, and row n's caption
      // goes to labelNa. Row 7 therefore uses TXT_PAR_CC_TURNOVER_TOTAL for PAR_CC_TURNOVER_TOTAL.
      label0a.Text = language.GetText("TXT_PAR_CC_MANUFACTURER_CODE", true);
      label1a.Text = language.GetText("TXT_PAR_CC_VALUE_OVERPAY", true);
      label2a.Text = language.GetText("TXT_PAR_CC_MONEY_IN_CASHBOX", true);
      label3a.Text = language.GetText("TXT_PAR_CC_MONEY_COLLECTED", true);
      label4a.Text = language.GetText("TXT_PAR_CC_NOOF_SLUGS", true);
      label5a.Text = language.GetText("TXT_PAR_CC_NOOF_TOKENS", true);
      label6a.Text = language.GetText("TXT_PAR_CC_DISPENSED_CHANGE", true);
      label7a.Text = language.GetText("TXT_PAR_CC_TURNOVER_TOTAL", true);
      label8a.Text = language.GetText("TXT_PAR_CC_MANUAL_FILLING", true);
      label9a.Text = language.GetText("TXT_PAR_CC_MANUAL_DISPENSED", true);
      label10a.Text = language.GetText("TXT_PAR_CC_MONEY_COIN_SYSTEM", true);
      label11a.Text = language.GetText("TXT_PAR_CC_MONEY_TO_TUBES", true);
      label12a.Text = language.GetText("TXT_PAR_CC_MONEY_TUBE1", true);
      label13a.Text = language.GetText("TXT_PAR_CC_MONEY_TUBE2", true);
      label14a.Text = language.GetText("TXT_PAR_CC_MONEY_TUBE3", true);
      label15a.Text = language.GetText("TXT_PAR_CC_MONEY_TUBE4", true);
      // The flag is set before InitScreenSize, so any Resize that InitScreenSize raises is handled
      // by CCAuditScreenResize instead of being skipped.
      platformInitialized = true;
      InitScreenSize();
      return true;
    }
    #endregion

    #region Life Cycle
    /// <summary>
    /// After the base close handling, the flag is cleared so that a later PlatformInit call goes
    /// through the full setup again. The Resize handler that InitializeComponent attached is also
    /// removed.
    /// </summary>
    override protected void OnClosed(EventArgs e)
    {
      base.OnClosed(e);

      platformInitialized = false;
      this.Resize         -= new System.EventHandler(CCAuditScreenResize);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    override protected void Dispose(bool disposing)
    {
      // Managed components are released only on explicit disposal, when disposing is true. The
      // finalizer path, with disposing false, leaves them alone and calls only the base.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the 32 labels as 75 by 15 placeholders. Captions sit at x 10 and value labels at x
    /// 95, with rows spaced 27 px apart starting at y 5: row n is at y = 5 + 27n, so row 15 is at
    /// 410. The last row ends at y 425, beyond the 268 px designer client height, and AutoScroll
    /// lets the content scroll. The method uses DPI auto-scaling against 96 dpi, adds every label
    /// to Controls, and attaches CCAuditScreenResize. It does all this inside SuspendLayout and
    /// ResumeLayout(false).
    /// </summary>
    private void InitializeComponent()
    {
      this.label0a = new System.Windows.Forms.Label();
      this.label0b = new System.Windows.Forms.Label();
      this.label1a = new System.Windows.Forms.Label();
      this.label1b = new System.Windows.Forms.Label();
      this.label2a = new System.Windows.Forms.Label();
      this.label2b = new System.Windows.Forms.Label();
      this.label3a = new System.Windows.Forms.Label();
      this.label3b = new System.Windows.Forms.Label();
      this.label4a = new System.Windows.Forms.Label();
      this.label4b = new System.Windows.Forms.Label();
      this.label5a = new System.Windows.Forms.Label();
      this.label5b = new System.Windows.Forms.Label();
      this.label6a = new System.Windows.Forms.Label();
      this.label6b = new System.Windows.Forms.Label();
      this.label7a = new System.Windows.Forms.Label();
      this.label7b = new System.Windows.Forms.Label();
      this.label8a = new System.Windows.Forms.Label();
      this.label8b = new System.Windows.Forms.Label();
      this.label9a = new System.Windows.Forms.Label();
      this.label9b = new System.Windows.Forms.Label();
      this.label10a = new System.Windows.Forms.Label();
      this.label10b = new System.Windows.Forms.Label();
      this.label11a = new System.Windows.Forms.Label();
      this.label11b = new System.Windows.Forms.Label();
      this.label12a = new System.Windows.Forms.Label();
      this.label12b = new System.Windows.Forms.Label();
      this.label13a = new System.Windows.Forms.Label();
      this.label13b = new System.Windows.Forms.Label();
      this.label14a = new System.Windows.Forms.Label();
      this.label14b = new System.Windows.Forms.Label();
      this.label15a = new System.Windows.Forms.Label();
      this.label15b = new System.Windows.Forms.Label();
      this.SuspendLayout();
      //
      // label0a
      //
      this.label0a.Location = new System.Drawing.Point(10, 5);
      this.label0a.Name = "label0a";
      this.label0a.Size = new System.Drawing.Size(75, 15);
      this.label0a.Text = "label";
      //
      // label0b
      //
      this.label0b.Location = new System.Drawing.Point(95, 5);
      this.label0b.Name = "label0b";
      this.label0b.Size = new System.Drawing.Size(75, 15);
      this.label0b.Text = "label";
      //
      // label1a
      //
      this.label1a.Location = new System.Drawing.Point(10, 32);
      this.label1a.Name = "label1a";
      this.label1a.Size = new System.Drawing.Size(75, 15);
      this.label1a.Text = "label";
      //
      // label1b
      //
      this.label1b.Location = new System.Drawing.Point(95, 32);
      this.label1b.Name = "label1b";
      this.label1b.Size = new System.Drawing.Size(75, 15);
      this.label1b.Text = "label";
      //
      // label2a
      //
      this.label2a.Location = new System.Drawing.Point(10, 59);
      this.label2a.Name = "label2a";
      this.label2a.Size = new System.Drawing.Size(75, 15);
      this.label2a.Text = "label";
      //
      // label2b
      //
      this.label2b.Location = new System.Drawing.Point(95, 59);
      this.label2b.Name = "label2b";
      this.label2b.Size = new System.Drawing.Size(75, 15);
      this.label2b.Text = "label";
      //
      // label3a
      //
      this.label3a.Location = new System.Drawing.Point(10, 86);
      this.label3a.Name = "label3a";
      this.label3a.Size = new System.Drawing.Size(75, 15);
      this.label3a.Text = "label";
      //
      // label3b
      //
      this.label3b.Location = new System.Drawing.Point(95, 86);
      this.label3b.Name = "label3b";
      this.label3b.Size = new System.Drawing.Size(75, 15);
      this.label3b.Text = "label";
      //
      // label4a
      //
      this.label4a.Location = new System.Drawing.Point(10, 113);
      this.label4a.Name = "label4a";
      this.label4a.Size = new System.Drawing.Size(75, 15);
      this.label4a.Text = "label";
      //
      // label4b
      //
      this.label4b.Location = new System.Drawing.Point(95, 113);
      this.label4b.Name = "label4b";
      this.label4b.Size = new System.Drawing.Size(75, 15);
      this.label4b.Text = "label";
      //
      // label5a
      //
      this.label5a.Location = new System.Drawing.Point(10, 140);
      this.label5a.Name = "label5a";
      this.label5a.Size = new System.Drawing.Size(75, 15);
      this.label5a.Text = "label";
      //
      // label5b
      //
      this.label5b.Location = new System.Drawing.Point(95, 140);
      this.label5b.Name = "label5b";
      this.label5b.Size = new System.Drawing.Size(75, 15);
      this.label5b.Text = "label";
      //
      // label6a
      //
      this.label6a.Location = new System.Drawing.Point(10, 167);
      this.label6a.Name = "label6a";
      this.label6a.Size = new System.Drawing.Size(75, 15);
      this.label6a.Text = "label";
      //
      // label6b
      //
      this.label6b.Location = new System.Drawing.Point(95, 167);
      this.label6b.Name = "label6b";
      this.label6b.Size = new System.Drawing.Size(75, 15);
      this.label6b.Text = "label";
      //
      // label7a
      //
      this.label7a.Location = new System.Drawing.Point(10, 194);
      this.label7a.Name = "label7a";
      this.label7a.Size = new System.Drawing.Size(75, 15);
      this.label7a.Text = "label";
      //
      // label7b
      //
      this.label7b.Location = new System.Drawing.Point(95, 194);
      this.label7b.Name = "label7b";
      this.label7b.Size = new System.Drawing.Size(75, 15);
      this.label7b.Text = "label";
      //
      // label8a
      //
      this.label8a.Location = new System.Drawing.Point(10, 221);
      this.label8a.Name = "label8a";
      this.label8a.Size = new System.Drawing.Size(75, 15);
      this.label8a.Text = "label";
      //
      // label8b
      //
      this.label8b.Location = new System.Drawing.Point(95, 221);
      this.label8b.Name = "label8b";
      this.label8b.Size = new System.Drawing.Size(75, 15);
      this.label8b.Text = "label";
      //
      // label9a
      //
      this.label9a.Location = new System.Drawing.Point(10, 248);
      this.label9a.Name = "label9a";
      this.label9a.Size = new System.Drawing.Size(75, 15);
      this.label9a.Text = "label";
      //
      // label9b
      //
      this.label9b.Location = new System.Drawing.Point(95, 248);
      this.label9b.Name = "label9b";
      this.label9b.Size = new System.Drawing.Size(75, 15);
      this.label9b.Text = "label";
      //
      // label10a
      //
      this.label10a.Location = new System.Drawing.Point(10, 275);
      this.label10a.Name = "label10a";
      this.label10a.Size = new System.Drawing.Size(75, 15);
      this.label10a.Text = "label";
      //
      // label10b
      //
      this.label10b.Location = new System.Drawing.Point(95, 275);
      this.label10b.Name = "label10b";
      this.label10b.Size = new System.Drawing.Size(75, 15);
      this.label10b.Text = "label";
      //
      // label11a
      //
      this.label11a.Location = new System.Drawing.Point(10, 302);
      this.label11a.Name = "label11a";
      this.label11a.Size = new System.Drawing.Size(75, 15);
      this.label11a.Text = "label";
      //
      // label11b
      //
      this.label11b.Location = new System.Drawing.Point(95, 302);
      this.label11b.Name = "label11b";
      this.label11b.Size = new System.Drawing.Size(75, 15);
      this.label11b.Text = "label";
      //
      // label12a
      //
      this.label12a.Location = new System.Drawing.Point(10, 329);
      this.label12a.Name = "label12a";
      this.label12a.Size = new System.Drawing.Size(75, 15);
      this.label12a.Text = "label";
      //
      // label12b
      //
      this.label12b.Location = new System.Drawing.Point(95, 329);
      this.label12b.Name = "label12b";
      this.label12b.Size = new System.Drawing.Size(75, 15);
      this.label12b.Text = "label";
      //
      // label13a
      //
      this.label13a.Location = new System.Drawing.Point(10, 356);
      this.label13a.Name = "label13a";
      this.label13a.Size = new System.Drawing.Size(75, 15);
      this.label13a.Text = "label";
      //
      // label13b
      //
      this.label13b.Location = new System.Drawing.Point(95, 356);
      this.label13b.Name = "label13b";
      this.label13b.Size = new System.Drawing.Size(75, 15);
      this.label13b.Text = "label";
      //
      // label14a
      //
      this.label14a.Location = new System.Drawing.Point(10, 383);
      this.label14a.Name = "label14a";
      this.label14a.Size = new System.Drawing.Size(75, 15);
      this.label14a.Text = "label";
      //
      // label14b
      //
      this.label14b.Location = new System.Drawing.Point(95, 383);
      this.label14b.Name = "label14b";
      this.label14b.Size = new System.Drawing.Size(75, 15);
      this.label14b.Text = "label";
      //
      // label15a
      //
      this.label15a.Location = new System.Drawing.Point(10, 410);
      this.label15a.Name = "label15a";
      this.label15a.Size = new System.Drawing.Size(75, 15);
      this.label15a.Text = "label";
      //
      // label15b
      //
      this.label15b.Location = new System.Drawing.Point(95, 410);
      this.label15b.Name = "label15b";
      this.label15b.Size = new System.Drawing.Size(75, 15);
      this.label15b.Text = "label";
      //
      // CCAuditScreen
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.label0a);
      this.Controls.Add(this.label0b);
      this.Controls.Add(this.label1a);
      this.Controls.Add(this.label1b);
      this.Controls.Add(this.label2a);
      this.Controls.Add(this.label2b);
      this.Controls.Add(this.label3a);
      this.Controls.Add(this.label3b);
      this.Controls.Add(this.label4a);
      this.Controls.Add(this.label4b);
      this.Controls.Add(this.label5a);
      this.Controls.Add(this.label5b);
      this.Controls.Add(this.label6a);
      this.Controls.Add(this.label6b);
      this.Controls.Add(this.label7a);
      this.Controls.Add(this.label7b);
      this.Controls.Add(this.label8a);
      this.Controls.Add(this.label8b);
      this.Controls.Add(this.label9a);
      this.Controls.Add(this.label9b);
      this.Controls.Add(this.label10a);
      this.Controls.Add(this.label10b);
      this.Controls.Add(this.label11a);
      this.Controls.Add(this.label11b);
      this.Controls.Add(this.label12a);
      this.Controls.Add(this.label12b);
      this.Controls.Add(this.label13a);
      this.Controls.Add(this.label13b);
      this.Controls.Add(this.label14a);
      this.Controls.Add(this.label14b);
      this.Controls.Add(this.label15a);
      this.Controls.Add(this.label15b);
      this.Resize += new System.EventHandler(this.CCAuditScreenResize);
      this.Name = "CCAuditScreen";
      this.ShowInTaskbar = false;
      this.Text = "";
      this.ResumeLayout(false);
    }
    #endregion
  }
}
